/*
 * Manages adverts for signed-in administrators. Reads go through DAL_Advert, and inserts, updates
 * and deletes go through the Adverts_add, Adverts_update and Adverts_delete methods on the
 * controller's own ShopOnlineDBDataContext. Create saves text fields and an uploaded image in one
 * post. Edit changes only the text fields and keeps the stored image. The image is replaced
 * through a separate step: EditImage shows the upload form and records the id in a shared static
 * field, then the EditImages post uploads the file, rewrites the row with the new file name and
 * returns to Edit.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using ShopOnline.Models.Utils;


namespace ShopOnline.Controllers
{
    [Authorize]
    public class AdvertController : Controller
    {
        private DAL_Advert AdvertRepository;
        private ShopOnlineDBDataContext db;

        /// <summary>
        /// Static, so there is one value for the whole application: every request and user shares
        /// it, and the last EditImage call sets it.
        /// </summary>
        static int Advertcurent = 0;
        /// <summary>
        /// Instance property over the static field, so setting it through any controller instance
        /// changes the value for all of them.
        /// </summary>
        public int advertcurent
        {
            get { return AdvertController.Advertcurent; }
            set { AdvertController.Advertcurent = value; }
        }

        /// <summary>
        /// The default MVC controller factory builds a new controller for each request, so each
        /// request gets a fresh repository and data context.
        /// </summary>
        public AdvertController()
        {
            AdvertRepository = new DAL_Advert();
            db = new ShopOnlineDBDataContext();
        }
        //
        // GET: /Advert/
        public ActionResult AdminListAdvert()
        {
            List<Advert> listSlide = AdvertRepository.getListAdvert();
            return View(listSlide);
        }

        //
        // GET: /Advert/Details/5

        public ActionResult Details(int id)
        {
            Advert catelogy = AdvertRepository.getAdvertById(id);
            return View(catelogy);
        }

        //
        // GET: /Advert/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Advert/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            // Builds a new Advert from the form, uploads the image, then inserts the row. Any
            // exception adds its message as a model-level error and redisplays the form.
            try
            {
                Advert catelogy = new Advert();
                catelogy.Description = collection["description"];
                catelogy.AdvertName = collection["AdvertName"];

                // Priority falls back to 1 on bad input. For example, " 3 " becomes 3, "abc"
                // becomes 1, and a missing field gives null, whose Trim throws and also gives 1.
                String priority = collection["Priority"];
                try
                {
                    catelogy.Priority = int.Parse(priority.Trim());
                }
                catch (Exception ex)
                {
                    catelogy.Priority = 1;
                }
                catelogy.Link = collection["url"];

                String show = collection["show"];
                // Only the exact string "false" hides the advert; any other value, including null
                // from a missing field, sets Show to true.
                if (show == "false")
                {
                    catelogy.Show = false;
                }
                else
                {
                    catelogy.Show = true;
                }
                // The uploader saves into ~/Content/AdvertImages, reads the file field named
                // "MyFile" and accepts the four extensions added below.
                Uploader upload1 = new Uploader();
                upload1.UploadPath = Server.MapPath("~/Content/AdvertImages");
                upload1.IsLowerName = false;
                upload1.IsEncryptName = false;
                upload1.IsOverwrite = false;
                upload1.Prefix = "";
                upload1.Suffix = "";
                upload1.AllowedExtensions.Add(".jpg");
                upload1.AllowedExtensions.Add(".jpeg");
                upload1.AllowedExtensions.Add(".gif");
                upload1.AllowedExtensions.Add(".png");
                bool success = upload1.DoUpload("MyFile");
                // The stored image name is taken from PostedFile whatever DoUpload returned;
                // success is not checked here, unlike in EditImages.
                catelogy.Image = upload1.PostedFile.FileName;
                // Arguments go in the order name, description, image, link, priority, show,
                // matching the Adverts_add signature.
                db.Adverts_add(catelogy.AdvertName, catelogy.Description, catelogy.Image, catelogy.Link,
                    catelogy.Priority, catelogy.Show);
                return RedirectToAction("AdminListAdvert");
            }
            catch (Exception ex)
            {
                // The empty key makes this a model-level error. TryUpdateModel then fills a new
                // Advert from the request values so the form shows what was typed.
                ModelState.AddModelError("", ex.Message);
                Advert catelogy = new Advert();
                TryUpdateModel(catelogy);
                return View(catelogy);
            }

        }

        //
        // GET: /Advert/Edit/5

        public ActionResult Edit(int id)
        {
            Advert catelogy = AdvertRepository.getAdvertById(id);
            return View(catelogy);
        }

        //
        // POST: /Advert/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            // Loads the stored advert, overwrites its text fields using the same Priority and Show
            // rules as Create, and writes it back. If anything throws, the stored record is
            // reloaded and shown with no error message.
            try
            {
                Advert catelogy = AdvertRepository.getAdvertById(id);
                catelogy.Description = collection["description"];
                catelogy.AdvertName = collection["AdvertName"];

                String priority = collection["Priority"];
                try
                {
                    catelogy.Priority = int.Parse(priority.Trim());
                }
                catch (Exception ex)
                {
                    catelogy.Priority = 1;
                }
                catelogy.Link = collection["url"];

                String show = collection["show"];
                if (show == "false")
                {
                    catelogy.Show = false;
                }
                else
                {
                    catelogy.Show = true;
                }

                // catelogy.Image is passed back unchanged, so a text edit never touches the
                // picture; only EditImages changes it.
                db.Adverts_update(catelogy.Id, catelogy.AdvertName, catelogy.Description, catelogy.Image, catelogy.Link,
                    catelogy.Priority, catelogy.Show);
                return RedirectToAction("AdminListAdvert");

            }
            catch
            {
                Advert catelogy = AdvertRepository.getAdvertById(id);
                return View(catelogy);
            }
        }

        //
        // GET: /Advert/Delete/5

        public ActionResult Delete(int id)
        {
            Advert catelogy = AdvertRepository.getAdvertById(id);
            return View(catelogy);
        }

        //
        // POST: /Advert/Delete/5

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                // The advert is loaded only to get its Id. If no advert matches, the null
                // reference throws and the catch redisplays the delete view.
                Advert catelogy = AdvertRepository.getAdvertById(id);
                db.Adverts_delete(catelogy.Id);
                return RedirectToAction("AdminListAdvert");
            }
            catch
            {
                Advert catelogy = AdvertRepository.getAdvertById(id);
                return View(catelogy);
            }
        }

        /// <summary>
        /// Records the id in the shared static field and shows the upload form. Any failure sends
        /// the admin back to the list.
        /// </summary>
        public ActionResult EditImage(int id)
        {
            try
            {
                advertcurent = id;
                Advert catelogy = AdvertRepository.getAdvertById(id);
                return View(catelogy);
            }
            catch (Exception)
            {
                return RedirectToAction("AdminListAdvert");
            }

        }

        //
        // POST: /Advert/EditImages/5
        [HttpPost]
        public ActionResult EditImages(int id)
        {
            try
            {
                // Loads the current record first, so every column except Image can be written back
                // unchanged.
                Advert catelogy = AdvertRepository.getAdvertById(id);

                Uploader upload1 = new Uploader();
                upload1.UploadPath = Server.MapPath("~/Content/AdvertImages");
                upload1.IsLowerName = false;
                upload1.IsEncryptName = false;
                upload1.IsOverwrite = false;
                upload1.Prefix = "";
                upload1.Suffix = "";
                upload1.AllowedExtensions.Add(".jpg");
                upload1.AllowedExtensions.Add(".jpeg");
                upload1.AllowedExtensions.Add(".gif");
                upload1.AllowedExtensions.Add(".png");
                bool success = upload1.DoUpload("MyFile");
                // A failed upload goes back to the upload form for the same id and writes nothing
                // to the database.
                if (!success)
                    return RedirectToAction("EditImage", new { id = id });
                string filePath = upload1.PostedFile.FileName;

                // Only the image argument differs from the stored row; it is the uploaded file's
                // name.
                db.Adverts_update(catelogy.Id, catelogy.AdvertName, catelogy.Description,
                    filePath, catelogy.Link, catelogy.Priority, catelogy.Show);

                // Redirects to the Edit GET so the admin sees the record with its new image.
                return RedirectToAction("Edit", new { id = id }); ;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the lookup or the update, returns to the
                // upload form for the same id.
                return RedirectToAction("EditImage", new { id = id });
            }

        }

    }
}
