/*
 * Controller for product categories, behind [Authorize]: list, details, create, edit, delete and
 * logo replacement. Reads and deletes use the DAL_ProductCatelogy repository, while inserts and
 * updates call ProductCatelogy_add and ProductCatelogy_update on the controller's own
 * ShopOnlineDBDataContext. Logos are uploaded under ~/Content/Logo, either with Create or through
 * the EditImage form, whose posted EditImages action stores the new file name and returns to Edit.
 * Text fields and the logo are edited by separate forms, so a normal Edit keeps the stored logo.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using ShopOnline.Models;
using ShopOnline.Models.DAL;

namespace ShopOnline.Controllers
{
    [Authorize]
    public class ProductCatelogyController : Controller
    {
        private ShopOnlineDBDataContext db;
        private DAL_ProductCatelogy ProductCatelogyRepository;
        /// <summary>
        /// Static field shared by all instances and requests; EditImage sets it and
        /// ProductCatelogycurent reads and writes it. It starts at 0 like any int field.
        /// </summary>
        private static int productCatelogycurent;

        public int ProductCatelogycurent
        {
            get { return productCatelogycurent; }
            set { productCatelogycurent = value; }
        }


        public ProductCatelogyController()
        {
            db = new ShopOnlineDBDataContext();
            ProductCatelogyRepository = new DAL_ProductCatelogy();
        }

        public ActionResult AdminListProductCatelogy()
        {
            List<ProductCatelogy> li = ProductCatelogyRepository.getListProductCatelogy();
            return View(li);
        }

        public ActionResult Details(int id)
        {

            ProductCatelogy pro = ProductCatelogyRepository.getProductCatelogyById(id);
            return View(pro);
        }

        public ActionResult Create()
        {
            return View();
        } 

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                ProductCatelogy pro = new ProductCatelogy();
                pro.catelogyName = collection["catelogyName"];
                pro.description = collection["description"];
               // piority must be present and an integer once trimmed: " 12 " gives 12, while a
               // missing field throws NullReferenceException on Trim and "abc" throws
               // FormatException, both landing in the catch.
               pro.piority= int.Parse(collection["piority"].Trim());
                String tam = collection["show"];
               // Only the exact string "false" turns show off; anything else, including a missing
               // field, turns it on.
               if (tam == "false")
                   pro.show = false;
               else pro.show = true;
               ShopOnline.Models.Utils.Uploader uploader;
                uploader = new ShopOnline.Models.Utils.Uploader();
                // Logos use the Logo folder, separate from picture uploads.
                uploader.UploadPath = Server.MapPath("~/Content/Logo");

                uploader.IsLowerName = false;
                uploader.IsEncryptName = false;
                uploader.IsOverwrite = false;

                uploader.Prefix = string.Empty;
                uploader.Suffix = string.Empty;

                uploader.AllowedExtensions.Add(".jpg");
                uploader.AllowedExtensions.Add(".jpeg");
                uploader.AllowedExtensions.Add(".gif");
                uploader.AllowedExtensions.Add(".png");

                bool result = uploader.DoUpload("MyFile");
                // logo is set from the posted file's name, whatever DoUpload returned.
                pro.logo = uploader.PostedFile.FileName;
                db.ProductCatelogy_add(pro.catelogyName, pro.description, pro.logo, pro.piority, pro.show);
                return RedirectToAction("AdminListProductCatelogy");
            }
            catch (Exception ex)
            {
                // The exception message becomes a model-wide error, and TryUpdateModel fills a
                // fresh ProductCatelogy from the posted values so the form comes back with what
                // the user typed.
                ModelState.AddModelError("", ex.Message);
                ProductCatelogy pro = new ProductCatelogy();
                TryUpdateModel(pro);
                return View(pro);
            }
        }

        public ActionResult Edit(int id)
        {
            ProductCatelogy pro = ProductCatelogyRepository.getProductCatelogyById(id);
            return View(pro);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // The stored row is loaded so its catelogyId and logo are reused in the update;
                // only name, description, piority and show come from the form.
                ProductCatelogy pro = ProductCatelogyRepository.getProductCatelogyById(id);

                pro.catelogyName = collection["catelogyName"];
             
                pro.description = collection["description"];
                pro.piority = int.Parse(collection["piority"].Trim());
                String tam = collection["show"];
                if (tam == "false")
                    pro.show = false;
                else pro.show = true;
               

                db.ProductCatelogy_update(pro.catelogyId, pro.catelogyName, pro.description, pro.logo, pro.piority, pro.show);

                return RedirectToAction("AdminListProductCatelogy");
            }
            catch
            {
                // On failure the stored row is reloaded, so the form shows saved values, with no
                // error message added.
                ProductCatelogy pro = ProductCatelogyRepository.getProductCatelogyById(id);
              
                return View(pro);
            }
        }

        public ActionResult Delete(int id)
        {

            ProductCatelogy pro = ProductCatelogyRepository.getProductCatelogyById(id);
            return View(pro);

        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {

                ProductCatelogy pro = ProductCatelogyRepository.getProductCatelogyById(id);
                // Deletion goes through the repository, with the entity it has just loaded.
                ProductCatelogyRepository.DeleteProductCatelogy(pro);
              
                return RedirectToAction("AdminListProductCatelogy");
            }
            catch
            {
                // A failed delete shows the confirmation view again with the row as still stored.
                ProductCatelogy per = ProductCatelogyRepository.getProductCatelogyById(id);
                return View(per);
            }
        }
        public ActionResult EditImage(int id)
        {

            try
            {
                // Remembers the id in the static field, then loads the category; any exception
                // sends the user to the list.
                productCatelogycurent = id;
                ProductCatelogy pc = ProductCatelogyRepository.getProductCatelogyById(id);
                return View(pc);
            }
            catch (System.Exception exp)
            {
                return RedirectToAction("AdminListProductCatelogy");
            }
        }

        /// <summary>
        /// Posted target of the logo form; its name, EditImages, differs from the GET action
        /// EditImage.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult EditImages(int id)
        {
            try
            {
                ProductCatelogy pc = ProductCatelogyRepository.getProductCatelogyById(id);
                ShopOnline.Models.Utils.Uploader uploader;
                uploader = new ShopOnline.Models.Utils.Uploader();
                uploader.UploadPath = Server.MapPath("~/Content/Logo");

                uploader.IsLowerName = false;
                uploader.IsEncryptName = false;
                uploader.IsOverwrite = false;

                uploader.Prefix = string.Empty;
                uploader.Suffix = string.Empty;

                uploader.AllowedExtensions.Add(".jpg");
                uploader.AllowedExtensions.Add(".jpeg");
                uploader.AllowedExtensions.Add(".gif");
                uploader.AllowedExtensions.Add(".png");

                bool result = uploader.DoUpload("MyFile");
                // If DoUpload reports false, the user returns to the logo form and nothing is
                // written.
                if (!result)
                    return RedirectToAction("EditImage", new { id = id });
                string logo = uploader.PostedFile.FileName;

                // Every field but logo is re-sent from the stored row. Example: category 3
                // uploaded with brand.png keeps its name and piority and gets logo brand.png.
                db.ProductCatelogy_update(pc.catelogyId, pc.catelogyName, pc.description, logo, pc.piority, pc.show);
                return RedirectToAction("Edit", new { id = id });
            }
            catch (System.Exception exp)
            {
                // Any exception, such as a load failure for the id, returns to the logo form.
                return RedirectToAction("EditImage", new { id = id });
            }
        }

    }
}
