/*
 * Handles the admin screens for press items (list, details, create, edit, delete and image
 * replacement) and the public pages that browse them, page through them and send a contact message
 * from an item's page. Reads go through the DAL_Press and DAL_Catelogy repositories, while inserts
 * and updates go through Press_add and Press_update on a ShopOnlineDBDataContext. The create and
 * edit posts read raw form fields. Any exception sends the user back to the form, with the
 * category list filled in again. Image replacement takes two requests: EditImage shows the form,
 * and EditImages uploads the file and rewrites the whole row with only the image path changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using ShopOnline.Models;
using ShopOnline.Models.Utils;
using ShopOnline.Models.DAL;

namespace ShopOnline.Controllers
{
    public class PressController : Controller
    {
        private DAL_Press pressRepository;
        private DAL_Catelogy catelogyRepository;
        /// <summary>
        /// Data context used for the write calls; the constructor creates it, and the Create post
        /// replaces it with a fresh one before inserting.
        /// </summary>
        private ShopOnlineDBDataContext db;
        /// <summary>
        /// Static, so every request and controller instance shares one value; EditImage sets it to
        /// the id being edited.
        /// </summary>
        private static int presscurent;

        /// <summary>
        /// Each controller instance gets its own repositories and data context.
        /// </summary>
        public PressController() {
            pressRepository = new DAL_Press();
            catelogyRepository = new DAL_Catelogy();
            db = new ShopOnlineDBDataContext();
        }

        //
        // GET: /Press/

        [Authorize]
        public ActionResult AdminListPress()
        {
            List<Press> lp = pressRepository.getListPress();
            return View(lp);
        }

        //GET
        [Authorize]
        public ActionResult Details(int id)
        {
            Press p = pressRepository.getPressById(id);
            // catelogyId is nullable; a missing category is looked up as id 0, and the view
            // receives only the category's name.
            Catelogy c = catelogyRepository.getCatelogyById(p.catelogyId ?? 0);
            ViewData["cate"] = c.catelogyName;
            return View(p);
        }
        //GET
        [Authorize]
        public ActionResult Create()
        {
           
            // Passes the current month number to the view as folderName, e.g. 3 during March.
            ViewData["folderName"] = DateTime.Now.Month;
            List<Catelogy> uc = catelogyRepository.getListCatelogy();
            ViewData["listCatelogy"] = uc;
            return View();
        }

        //
        // POST: /Press/Create

        [Authorize]
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult Create(FormCollection collection)
        {
            // A failure anywhere below (parsing, upload or insert) returns the empty form with
            // categories reloaded; the values the user typed are not passed back as a model.
            try
            {
                Press p = new Press();
                p.body = collection["body"];
                // Every new item starts as not current and shown, with zero views and author
                // "Admin".
                p.curent = false;
                p.dateCreate = DateTime.Now;
                p.description = collection["description"];
                
                p.imagePath = collection["imagePath"];
                p.show = true;
                p.title = collection["title"];
                p.userCreate = "Admin";
                // int.Parse throws on an empty or non-numeric priority, which lands in the catch
                // below.
                p.piority = int.Parse(collection["piority"]);
                p.viewCount = 0;
                string catId = collection["catelogyId"];
                db = new ShopOnlineDBDataContext();
                Uploader upload = new Uploader();
                // Uploads go to Content/PressImages and keep the posted name unchanged; existing
                // files are not overwritten, and only .jpg, .jpeg, .gif and .png are allowed.
                upload.UploadPath = Server.MapPath("~/Content/PressImages");
                upload.IsLowerName = false;
                upload.IsEncryptName = false;
                upload.IsOverwrite = false;
                upload.Prefix = "";
                upload.Suffix = "";
                upload.AllowedExtensions.Add(".jpg");
                upload.AllowedExtensions.Add(".jpeg");
                upload.AllowedExtensions.Add(".gif");
                upload.AllowedExtensions.Add(".png");
                bool valid = upload.DoUpload("MyFile");
                // Replaces the imagePath taken from the form with the uploaded file's name.
                p.imagePath = upload.PostedFile.FileName;
                // show and curent are passed as literal true and false, and catId is parsed here,
                // so a bad category id also ends in the catch.
                db.Press_add(p.title,p.description,p.body,p.imagePath,p.viewCount,p.dateCreate,p.piority,p.userCreate,true,false,int.Parse(catId));
                return RedirectToAction("AdminListPress");
            }
            catch
            {
                List<Catelogy> uc = catelogyRepository.getListCatelogy();
                ViewData["listCatelogy"] = uc;
                return View();
            }
        }

        //
        // GET: /Press/Edit/5

        [Authorize]
        public ActionResult Edit(int id)
        {
            ViewData["listCatelogy"] = catelogyRepository.getListCatelogy();
            Press p = pressRepository.getPressById(id);
            
            return View(p);
        }

        //
        // POST: /Press/Edit/5

        [Authorize]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // Parsed before the item is loaded, so a missing or bad category stops the edit
                // before anything is read.
                int cid = int.Parse(collection["catelogyId"]);
                Press p = pressRepository.getPressById(id);
                p.body = collection["body"];
                p.curent = false;
                p.description = collection["description"];
                string show = collection["show"];
                // Only the exact string "false" hides the item; any other value, including a
                // missing field, shows it.
                if (show == "false")
                {
                    p.show = false;
                }
                else { p.show = true;}
               
                p.title = collection["title"];
                p.userCreate = "Admin";
                p.piority = int.Parse(collection["piority"]);
                p.catelogyId = cid;
                // The loaded entity is changed only in memory and saved through Press_update.
                // imagePath, viewCount and dateCreate are passed back unchanged, so they keep
                // their stored values.
                db.Press_update(p.pressId, p.title, p.description, p.body, p.imagePath, p.viewCount, p.dateCreate, p.piority, p.userCreate, p.show, p.curent, cid);

                return RedirectToAction("AdminListPress");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                ViewData["listCatelogy"] = catelogyRepository.getListCatelogy();
                // Reloads the stored item, so the error is shown next to the saved values rather
                // than the rejected edits.
                return View(pressRepository.getPressById(id));
            }
        }

        //
        // GET: /Press/Delete/5

        [Authorize]
        public ActionResult Delete( int id)
        {
            Press p = pressRepository.getPressById(id);
            return View(p);
        }

        //
        // POST: /Press/Delete/5

        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                Press p = pressRepository.getPressById(id);
                // If the lookup or delete throws, the Delete view is returned with no model.
                pressRepository.DeletePress(p);
                
                return RedirectToAction("AdminListPress");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /Press/BrowsePress/5
        //Xem Chi tiet tin tuc
        public ActionResult BrowsePress(int id)
        {
            // state 0 tells the view that no message has been sent; the POST sets 1 after saving
            // one.
            ViewData["state"] = 0;
            Press p = pressRepository.getPressById(id);
            // Related items are fetched by this item's category, with its own id also passed;
            // newest items are fetched separately for a second list.
            List<Press> lp = catelogyRepository.get5ListPressByCateId(p.catelogyId ?? 0, p.pressId);
            List<Press> lpn = catelogyRepository.get5ListPressNewByCateId();
            ViewData["listPressNew"] = lpn;
            ViewData["listPress"] = lp;
            return View(p);
        }
        [HttpPost]
        public ActionResult BrowsePress(int id, FormCollection form)
        {
            // Stays 0, so when the save fails the view gets the same state as a fresh page.
            int i = 0;
            try
            {
                    SentMail s = new SentMail();
                    s.address = form["address"];
                    s.body = form["body"];
                    s.dateSent = DateTime.Now;
                    s.email = form["email"];
                    s.name = form["name"];
                    s.phone = form["phone"];
                    s.title = form["title"];
                    s.show = true;
                    DAL_SentMail ds = new DAL_SentMail();
                    // Saves the visitor's message with show set true; the page is then rebuilt the
                    // same way as the GET.
                    ds.CreateSentMail(s);
                    ViewData["state"] = 1;

                    Press p = pressRepository.getPressById(id);
                    List<Press> lp = catelogyRepository.get5ListPressByCateId(p.catelogyId ?? 0, p.pressId);
                    List<Press> lpn = catelogyRepository.get5ListPressNewByCateId();
                    ViewData["listPressNew"] = lpn;
                    ViewData["listPress"] = lp;

                    return View(p);
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                ViewData["state"] = i;
                Press p = pressRepository.getPressById(id);
                List<Press> lp = catelogyRepository.get5ListPressByCateId(p.catelogyId ?? 0, p.pressId);
                ViewData["listPress"] = lp;
                List<Press> lpn = catelogyRepository.get5ListPressNewByCateId();
                ViewData["listPressNew"] = lpn;
                return View(p);
            }

            
        }

        //
        // GET: /Press/ViewDetail

        //GET
        public ActionResult ViewDetail(int? n)
        {
            
            // Total number of items, passed to the view for the pager.
            int count = pressRepository.getListPress().Count();
            ViewData["count"] = count;
            // A missing n is treated as 0, and 6 is passed as the page size.
            List<Press> lp = pressRepository.get6PressPaging(n??0,6);
            return View(lp);
        }

        //
        // GET: /Press/ListAllPress

        public ActionResult ListAllPress()
        {
            // The list is handed over through ViewData, not as the view's model.
            List<Press> lp = pressRepository.getListPress();
            ViewData["listPress"] = lp;
            return View();
        }

        [Authorize]
        public ActionResult EditImage(int id)
        {
            try
            {
                // Stores the id in the shared static field before loading the item.
                presscurent = id;
                Press p = pressRepository.getPressById(id);
                return View(p);
            }
            catch (Exception) {
                // If loading fails, the user goes back to the admin list.
                return RedirectToAction("AdminListPress");
            }
        }

        /// <summary>
        /// The post action is named EditImages, unlike the GET EditImage, so the image form must
        /// post to this name.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ActionResult EditImages(int id)
        {
            try
            {
                Press p = pressRepository.getPressById(id);
                Uploader upload = new Uploader();
                upload.UploadPath = Server.MapPath("~/Content/PressImages");
                upload.IsLowerName = false;
                upload.IsEncryptName = false;
                upload.IsOverwrite = false;
                upload.Prefix = "";
                upload.Suffix = "";
                upload.AllowedExtensions.Add(".jpg");
                upload.AllowedExtensions.Add(".jpeg");
                upload.AllowedExtensions.Add(".gif");
                upload.AllowedExtensions.Add(".png");
                bool valid = upload.DoUpload("MyFile");
                // A rejected upload (for example, a disallowed extension) returns to the image
                // form without touching the row.
                if (!valid)
                    return RedirectToAction("EditImage", new { id = id });
                string img = upload.PostedFile.FileName;
                // Rewrites every column with the stored values and only the image path replaced by
                // the uploaded file's name.
                db.Press_update(p.pressId,p.title,p.description,p.body,img,p.viewCount,p.dateCreate,p.piority,p.userCreate,p.show,p.curent,p.catelogyId);
                // On success the user goes to the item's Edit page.
                return RedirectToAction("Edit", new {Id = id });
            }
            catch (Exception)
            {
                return RedirectToAction("EditImage", new { Id = id});
            }
        }
    }
}
