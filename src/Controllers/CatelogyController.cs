/*
 * Manages a tree of categories, in which each category names a parent id and 0 means top level.
 * Reads and deletes go through DAL_Catelogy. Inserts and updates go through the Catelogies_add and
 * Catelogies_update methods on a ShopOnlineDBDataContext. Create and Edit, on both their GET and
 * error paths, put every stored category plus an unsaved "Root" entry with id 0 into
 * ViewData["listCatelogy"] so the form can offer a parent. The image is replaced in a separate
 * step: EditImage shows the upload form and records the id in a static field, then EditImages
 * uploads the file and rewrites the row. MenuLeft is open to anonymous visitors.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Data.Linq;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using ShopOnline.Models.Entities;
using ShopOnline.Models.Utils;

namespace ShopOnline.Controllers
{
    /// <summary>
    /// No class-level [Authorize]; admin actions carry their own attribute, and MenuLeft has none.
    /// </summary>
    public class CatelogyController : Controller
    {
        DAL_Catelogy CatelogyRepositpry;
        ShopOnlineDBDataContext db;

        /// <summary>
        /// Static, so there is one value for the whole application, shared by every request and
        /// user; EditImage sets it.
        /// </summary>
        static int catelogyIdCurent = 0;
        /// <summary>
        /// Public static, so code outside the controller can read the id last passed to EditImage.
        /// </summary>
        public static int CatelogyIdCurent
        {
            get { return CatelogyController.catelogyIdCurent; }
            set { CatelogyController.catelogyIdCurent = value; }
        }

        public CatelogyController()
        {
            CatelogyRepositpry = new DAL_Catelogy();
            db = new ShopOnlineDBDataContext();
        }

        // admin/catelogy
        [Authorize]
        public ActionResult AdminListCatelogy()
        {
            List<Catelogy> listCatelogy = CatelogyRepositpry.getListCatelogy();
            return View(listCatelogy);
        }


        //
        // GET: /Catelogy/Details/5

        [Authorize]
        public ActionResult Details(int id)
        {
            Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);
            return View(catelogy);
        }

        //
        // GET: /Catelogy/Create

        [Authorize]
        public ActionResult Create()
        {
            // The Root entry is appended last, has id 0 and is never saved; choosing it makes the
            // new category top level.
            List<Catelogy> listCatelogy = CatelogyRepositpry.getListCatelogy();
            Catelogy cat = new Catelogy();
            cat.catelogyId = 0;
            cat.catelogyName = "Root";
            listCatelogy.Add(cat);
            ViewData["listCatelogy"] = listCatelogy;
            return View();
        }

        //
        // POST: /Catelogy/Create

        [Authorize]
        [HttpPost]
        public ActionResult Create(FormCollection form)
        {
            try
            {
                // Builds a new Catelogy from the form, uploads the image, then inserts it under
                // the chosen parent. Any exception, including a parse failure, redisplays the
                // form.
                Catelogy catelogy = new Catelogy();

                catelogy.body = form["body"];
                catelogy.catelogyName = form["catelogyName"];
                catelogy.description = form["description"];
                catelogy.curent = true;

                string show = form["show"];
                // Only the exact string "false" hides the category; any other value, including
                // null, shows it.
                if (show == "false")
                {
                    catelogy.show = false;
                }
                else
                {
                    catelogy.show = true;
                }

                string enableModifyChirldren = form["enableModifyChirldren"];
                // Same rule as show: only "false" turns enableModifyChirldren off.
                if (enableModifyChirldren == "false")
                {
                    catelogy.enableModifyChirldren = false;
                }
                else
                {
                    catelogy.enableModifyChirldren = true;
                }
                // No fallback here: "5" gives 5, while an empty or missing field throws and lands
                // in the catch, which redisplays the form.
                catelogy.piority = int.Parse(form["piority"]);
                catelogy.url = form["url"];

                // Images go to ~/Content/CatelogyImages and are read from the file field "MyFile";
                // DoUpload's result is not checked before PostedFile is read.
                Uploader upload1 = new Uploader();
                upload1.UploadPath = Server.MapPath("~/Content/CatelogyImages");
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
                catelogy.imagePath = upload1.PostedFile.FileName;

                // fatherId comes from the parent dropdown, where 0 is the Root entry; a
                // non-numeric value throws into the catch.
                int fatherId = int.Parse(form["fatherId"]);
                ShopOnlineDBDataContext sc_db = new ShopOnlineDBDataContext();
                if (fatherId == 0)
                {
                    // The seventh argument is the literal false, not catelogy.curent, and the last
                    // argument is the parent id, 0 here for a top-level category.
                    sc_db.Catelogies_add(catelogy.catelogyName, catelogy.description,
                       catelogy.body, catelogy.piority, catelogy.url, catelogy.imagePath, false,
                        catelogy.show, catelogy.enableModifyChirldren, 0);
                }
                else
                {
                    sc_db.Catelogies_add(catelogy.catelogyName, catelogy.description,
                       catelogy.body, catelogy.piority, catelogy.url, catelogy.imagePath, false,
                        catelogy.show, catelogy.enableModifyChirldren, fatherId);
                }
                return RedirectToAction("AdminListCatelogy");
            }
            catch
            {
                // The view needs ViewData["listCatelogy"] on every render, so the list and Root
                // entry are rebuilt before redisplay. The posted values are not passed back.
                List<Catelogy> listCatelogy = CatelogyRepositpry.getListCatelogy();
                Catelogy cat = new Catelogy();
                cat.catelogyId = 0;
                cat.catelogyName = "Root";
                listCatelogy.Add(cat);
                ViewData["listCatelogy"] = listCatelogy;
                return View();
            }
        }

        //
        // GET: /Catelogy/Edit/5

        [Authorize]
        public ActionResult Edit(int id)
        {
            try
            {
                // Loads the category and the parent list. If either throws, the admin is sent back
                // to the list.
                Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);
                List<Catelogy> listCatelogy = CatelogyRepositpry.getListCatelogy();
                Catelogy cat = new Catelogy();
                cat.catelogyId = 0;
                cat.catelogyName = "Root";
                listCatelogy.Add(cat);
                ViewData["listCatelogy"] = listCatelogy;
                return View(catelogy);
            }
            catch (Exception ex)
            {
                return RedirectToAction("AdminListCatelogy");
            }
        }

        //
        // POST: /Catelogy/Edit/5

        [Authorize]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection form)
        {
            try
            {
                // Overwrites the text, flags, priority and url of the stored category, then saves
                // it under the chosen parent. On failure the stored record is reloaded and the
                // form is shown again.
                Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);

                catelogy.body = form["body"];
                catelogy.catelogyName = form["catelogyName"];
                catelogy.description = form["description"];
                catelogy.curent = false;

                string show = form["show"];
                // Defaults to true and turns false only on the exact string "false", which gives
                // the same result as the if/else used in Create.
                catelogy.show = true;
                if (show == "false")
                {
                    catelogy.show = false;
                }

                string enableModifyChirldren = form["enableModifyChirldren"];
                catelogy.enableModifyChirldren = true;
                if (enableModifyChirldren == "false")
                {
                    catelogy.enableModifyChirldren = false;
                }
                catelogy.piority = int.Parse(form["piority"]);
                catelogy.url = form["url"];

                int fatherId = int.Parse(form["fatherId"]);
                ShopOnlineDBDataContext sc_db = new ShopOnlineDBDataContext();
                if (fatherId == 0)
                {
                    // The stored imagePath is passed back unchanged, so a text edit keeps the
                    // picture; only EditImages changes it.
                    sc_db.Catelogies_update(catelogy.catelogyId, catelogy.catelogyName, catelogy.description,
                       catelogy.body, catelogy.piority, catelogy.url, catelogy.imagePath, false,
                        catelogy.show, catelogy.enableModifyChirldren, 0);
                }
                else
                {
                    sc_db.Catelogies_update(catelogy.catelogyId, catelogy.catelogyName, catelogy.description,
                       catelogy.body, catelogy.piority, catelogy.url, catelogy.imagePath, false,
                        catelogy.show, catelogy.enableModifyChirldren, fatherId);
                }

                return RedirectToAction("AdminListCatelogy");
            }
            catch
            {
                // Redisplays the stored values, not the posted ones, with the parent list and Root
                // entry rebuilt.
                Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);
                List<Catelogy> listCatelogy = CatelogyRepositpry.getListCatelogy();
                Catelogy cat = new Catelogy();
                cat.catelogyId = 0;
                cat.catelogyName = "Root";
                listCatelogy.Add(cat);
                ViewData["listCatelogy"] = listCatelogy;
                return View(catelogy);
            }
        }

        //
        // GET: /Catelogy/Delete/5

        [Authorize]
        public ActionResult Delete(int id)
        {
            Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);
            return View(catelogy);
        }

        //
        // POST: /Catelogy/Delete/5

        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);
                // Deletion goes through the repository, unlike inserts and updates, which call
                // data-context methods.
                CatelogyRepositpry.DeleteCatelogy(catelogy);
                return RedirectToAction("AdminListCatelogy");
            }
            catch
            {
                Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);
                return View(catelogy);
            }
        }

       
        /// <summary>
        /// No [Authorize], so anonymous visitors can load the menu built from getListMenuItem.
        /// </summary>
        public ActionResult MenuLeft()
        {
            List<MenuItem> listMenuItem = CatelogyRepositpry.getListMenuItem();
            return View(listMenuItem);
        }


        //
        // GET: /Catelogy/EditImage/5
        [Authorize]
        public ActionResult EditImage(int id)
        {
            // Stores the id in the application-wide static field before showing the upload form.
            CatelogyIdCurent = id;
            Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);
            return View(catelogy);
        }

        //
        // /Catelogy/EditImages
        [Authorize]
        public ActionResult EditImages(int id)
        {
            try
            {
                Catelogy catelogy = CatelogyRepositpry.getCatelogyById(id);

                Uploader upload1 = new Uploader();
                upload1.UploadPath = Server.MapPath("~/Content/CatelogyImages");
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
                // A failed upload returns to the upload form for the same id and writes nothing.
                if (!success)
                    return RedirectToAction("EditImage", new { id = id });
                string filePath = upload1.PostedFile.FileName;

                // Uses the controller's db field, and takes the parent id from the stored
                // fartherId so the category stays where it is in the tree.
                db.Catelogies_update(catelogy.catelogyId, catelogy.catelogyName, catelogy.description,
                       catelogy.body, catelogy.piority, catelogy.url, filePath, false,
                        catelogy.show, catelogy.enableModifyChirldren, catelogy.fartherId);

                // Redirects to the Edit GET so the admin sees the category with its new image.
                return RedirectToAction("Edit", new { id = id }); ;
            }
            catch (Exception ex)
            {
                return RedirectToAction("EditImage", new { id = id });
            }
        }
    }
}
