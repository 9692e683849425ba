/*
 * Product admin actions and public product pages. Every admin action carries [Authorize];
 * ViewDetail, ListProduct, ListProductByCate and ListDetail do not. Reads use DAL_Product and
 * DAL_ProductCatelogy. Creates and updates call the add and update methods on db, and deletes go
 * through the repository. Forms get the shown categories in ViewData["listProductCatelogy"]. The
 * static fields keep the last product id opened for image editing and the last category listed.
 * Because they are static, every request and every user shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using ShopOnline.Models.Entities;
using ShopOnline.Models.Utils;

namespace ShopOnline.Controllers
{
    public class ProductController : Controller
    {
        ShopOnlineDBDataContext db;
        DAL_Product ProductRepository;
        DAL_ProductCatelogy ProductCatelogyRepository;
        public ProductController()
        {
            db = new ShopOnlineDBDataContext();
            ProductRepository = new DAL_Product();
            ProductCatelogyRepository = new DAL_ProductCatelogy();
        }
        /// <summary>
        /// Written by EditImage. Being static, it holds the id from the last call made by any user.
        /// </summary>
        private static int productcurent;
        /// <summary>
        /// Written by ListProductByCate and shared across all requests in the same way.
        /// </summary>
        public static int productCateId;
        public static int Productcurent
        {
            get { return ProductController.productcurent; }
            set { ProductController.productcurent = value; }
        }
        [Authorize]
        public ActionResult AdminListProduct()
        {
            List<Product> list = ProductRepository.getListProduct();
            return View(list);
        }

        [Authorize]
        public ActionResult Details(int id)
        {

            Product Product = ProductRepository.getProductById(id);

            // Only categories that the repository returns as shown are offered to the view.
            List<ProductCatelogy> list = ProductCatelogyRepository.getListProductCatelogyIsShow();

            ViewData["listProductCatelogy"] = list;
            return View(Product);
        }
        [Authorize]
        public ActionResult Create()
        {
            List<ProductCatelogy> list = ProductCatelogyRepository.getListProductCatelogyIsShow();

            ViewData["listProductCatelogy"] = list;
            return View();
        }

        [Authorize]
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Product pro = new Product();
                pro.description = collection["description"];

                pro.information = collection["information"];
                // Trims and then parses the value, so " 3 " gives 3. A missing field throws
                // NullReferenceException and non-numeric text throws FormatException; the catch
                // below handles both.
                pro.piority = int.Parse(collection["piority"].Trim());
                pro.productCatelogyId = int.Parse(collection["catelogyId"].Trim());
                pro.productName = collection["productName"];

                pro.QuatityPerUnits = collection["QuatityPerUnits"];
                // Same rule as the show flag in the picture catalog: only the exact text "false"
                // turns it off.
                string s = collection["show"];
                if (s == "false")
                {
                    pro.show = false;
                }
                else
                {
                    pro.show = true;
                }
                string s1 = collection["showAdvert"];
                if (s1 == "false")
                {
                    pro.showAdvert = false;
                }
                else
                {
                    pro.showAdvert = true;
                }
                // Stock, price and units on order all start at zero. Edit later passes back
                // whatever is stored and never reads them from the form.
                pro.unitInStock = 0;
                pro.unitPrice = 0;
                pro.unitsOnOrder = 0;

                // Upload settings for the file posted in field "MyFile": the target folder mapped
                // from ~/Content/Products, the name and overwrite flags off, an empty prefix and
                // suffix, and four image extensions allowed.
                Uploader up = new Uploader();
                up.UploadPath = Server.MapPath("~/Content/Products");
                up.IsLowerName = false;
                up.IsEncryptName = false;
                up.IsOverwrite = false;
                up.Prefix = "";
                up.Suffix = "";
                up.AllowedExtensions.Add(".jpg");
                up.AllowedExtensions.Add(".jpeg");
                up.AllowedExtensions.Add(".gif");
                up.AllowedExtensions.Add(".png");

                bool isSuccess = up.DoUpload("MyFile");
                // The image column gets the name of the posted file as the client sent it.
                // isSuccess is not read before the product is saved.
                pro.image = up.PostedFile.FileName;


                // Arguments are positional and must match the procedure order, from productName
                // through productCatelogyId.
                db.Products_add(pro.productName, pro.description, pro.information, pro.unitPrice, pro.unitInStock, pro.unitsOnOrder, pro.QuatityPerUnits, pro.image, pro.piority, pro.show, pro.showAdvert, pro.productCatelogyId);
                return RedirectToAction("AdminListProduct");
            }
            catch (Exception ex)
            {
                // The exception message goes into ModelState. The category list is reloaded
                // because the redisplayed form needs it again, and a new Product is filled from
                // the posted values.
                ModelState.AddModelError("", ex.Message);
                List<ProductCatelogy> list = ProductCatelogyRepository.getListProductCatelogyIsShow();

                ViewData["listProductCatelogy"] = list;
                Product pro = new Product();
                TryUpdateModel(pro);
                return View(pro);
            }
        }

        [Authorize]
        public ActionResult Edit(int id)
        {
            List<ProductCatelogy> list = ProductCatelogyRepository.getListProductCatelogyIsShow();

            ViewData["listProductCatelogy"] = list;
            Product pro = ProductRepository.getProductById(id);
            return View(pro);
        }

        [Authorize]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // Starts from the stored product, so price, stock, units on order and image keep
                // their stored values through the update below.
                Product pro = ProductRepository.getProductById(id);
                pro.description = collection["description"];

                pro.information = collection["information"];
                pro.piority = int.Parse(collection["piority"].Trim());
                pro.productCatelogyId = int.Parse(collection["catelogyId"].Trim());
                pro.productName = collection["productName"];

                pro.QuatityPerUnits = collection["QuatityPerUnits"];
                string s = collection["show"];
                if (s == "false")
                {
                    pro.show = false;
                }
                else
                {
                    pro.show = true;
                }
                string s1 = collection["showAdvert"];
                if (s1 == "false")
                {
                    pro.showAdvert = false;
                }
                else
                {
                    pro.showAdvert = true;
                }
                db.Products_update(pro.productId, pro.productName, pro.description, pro.information, pro.unitPrice, pro.unitInStock, pro.unitsOnOrder, pro.QuatityPerUnits, pro.image, pro.piority, pro.show, pro.showAdvert, pro.productCatelogyId);
                return RedirectToAction("AdminListProduct");
            }
            catch
            {
                List<ProductCatelogy> list = ProductCatelogyRepository.getListProductCatelogyIsShow();

                ViewData["listProductCatelogy"] = list;
                Product pro = ProductRepository.getProductById(id);
                return View(pro);
            }
        }

        [Authorize]
        public ActionResult Delete(int id)
        {
            Product pro = ProductRepository.getProductById(id);
            return View(pro);
        }
        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                Product pro = ProductRepository.getProductById(id);
                ProductRepository.DeleteProduct(pro);
                return RedirectToAction("AdminListProduct");
            }
            catch
            {
                Product pro = ProductRepository.getProductById(id);
                return View(pro);
            }
        }

        [Authorize]
        public ActionResult EditImage(int id)
        {
            try
            {
                // Records the id in the static field before the lookup, even when the lookup then
                // fails.
                productcurent = id;
                Product pro = ProductRepository.getProductById(id);
                return View(pro);
            }
            catch (Exception)
            {
                return RedirectToAction("AdminListProduct");
            }
        }
        [Authorize]
        [HttpPost]
        public ActionResult EditImages(int id)
        {
            try
            {
                Product pro = ProductRepository.getProductById(id);
                Uploader up = new Uploader();
                up.UploadPath = Server.MapPath("~/Content/Products");
                up.IsLowerName = false;
                up.IsEncryptName = false;
                up.IsOverwrite = false;
                up.Prefix = "";
                up.Suffix = "";
                up.AllowedExtensions.Add(".jpg");
                up.AllowedExtensions.Add(".jpeg");
                up.AllowedExtensions.Add(".gif");
                up.AllowedExtensions.Add(".png");

                bool isSuccess = up.DoUpload("MyFile");
                // If the uploader reports failure, the product is not updated and the user goes
                // back to the image form for the same id.
                if (!isSuccess)
                    return RedirectToAction("EditImage", new { id = id });
                string newname = up.PostedFile.FileName;

                // Only the image name changes; every other field is passed back as it was loaded.
                db.Products_update(pro.productId, pro.productName, pro.description, pro.information, pro.unitPrice, pro.unitInStock, pro.unitsOnOrder, pro.QuatityPerUnits, newname, pro.piority, pro.show, pro.showAdvert, pro.productCatelogyId);
                return RedirectToAction("Edit", new { id = id });
            }
            catch (Exception)
            {
                return RedirectToAction("EditImage", new { id = id });
            }
        }
        /// <summary>
        /// A null n becomes 0, and a null cateId becomes the repository's default category. Both
        /// go, with 6, to get6Product. The category's total product count and the category id used
        /// are put in ViewData for the view.
        /// </summary>
        public ActionResult ViewDetail(int ? n , int? cateId)
        {
            int count1 = (n == null) ? 0 : (int)n;
            int cateId2 = (cateId == null) ? (int)ProductRepository.getCatelogyIdDefaut() : (int)cateId;
            List<Product> list = ProductRepository.get6Product(6, count1, cateId2);
            int count = ProductRepository.getListProductByCateId(cateId2).Count();
            ViewData["count"] = count;
            ViewData["cateId"] = cateId2;
            return View(list);
        }
        public ActionResult ListProduct()
        {
            // The empty list is replaced at once by the full product list on the next line.
            List<Product> listproduct = new List<Product>();
            listproduct = ProductRepository.getListProduct();
            ViewData["listproduct"] = listproduct;
            return View();
        }
           public ActionResult ListProductByCate(int cateId)
           {
               ProductCatelogy cate = ProductCatelogyRepository.getProductCatelogyById(cateId);
               List<Product> listProduct = ProductRepository.getListProductByCateId(cateId);
               ViewData["listProductByCate"] = listProduct;
               ViewData["productCate"] = cate.catelogyName;
               // Turns catelogyId into text and parses it back to int, then stores it in the
               // shared static field.
               productCateId = int.Parse(cate.catelogyId.ToString());
               return View();
           }
           public ActionResult ListDetail(int id)
           {
               Product pro = ProductRepository.getProductById(id);
               // The cast needs productCatelogyId to have a value; it throws
               // InvalidOperationException if the product has no category.
               ProductCatelogy cate = ProductCatelogyRepository.getProductCatelogyById((int)pro.productCatelogyId);
               ViewData["productCateName"] = cate.catelogyName;
               return View(pro);
           }
    } //End contronler
}
