/*
 * Manages work records with the same create, edit, delete and image-replacement flow as the
 * partner screens. An Uploader stores images under ~/Content/WorksImages, and writes go through
 * the Works_add, Works_update and Works_delete methods of a data context. Three further actions
 * serve public pages: two return plain views and one passes the top four works under "listWork".
 * Reads use a DAL_Work repository, and the data context is created per controller instance and
 * released in Dispose.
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
    /// <summary>
    /// Authorization is set on each action, so actions without [Authorize] are open to anonymous
    /// visitors.
    /// </summary>
    public class WorksController : Controller
    {
        //
        static int Workcurent=0;
        // GET: /Works/
        DAL_Work WorksRepository;
        ShopOnlineDBDataContext db;
        public WorksController()
        {
            WorksRepository = new DAL_Work();
            db = new ShopOnlineDBDataContext();
        }
        /// <summary>
        /// MVC disposes the controller at the end of each request, which releases the data context
        /// here. The repository is not disposed by this method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
        [Authorize]
        public ActionResult AdminListWorks()
        {
            List<Work> resulst = WorksRepository.getListWork();
            return View(resulst);
        }

        //
        // GET: /Works/Details/5

        [Authorize]
        public ActionResult Details(int id)
        {
            Work p = WorksRepository.getWorkById(id);
            return View(p);
        }

        //
        // GET: /Works/Create

        [Authorize]
        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Works/Create

        [Authorize]
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Work p = new Work();
                p.Description = collection["description"];
                p.WorksName = collection["WorksName"];
                string PressPriority = collection["Priority"];
                try
                {
                    // An unparseable or absent priority becomes 1: "7" gives 7, and "" gives 1
                    // because Int32.Parse throws on an empty string.
                    p.Priority = Int32.Parse(PressPriority.Trim());
                }
                catch (Exception ex)
                {
                    p.Priority = 1;
                }
                p.Link = collection["url"];
                string show = collection["show"];
                // Only the exact string "false" hides the work; the "true,false" that a checked
                // MVC CheckBox posts, or a missing field, leaves it shown.
                if (show == "false")
                {
                    p.Show = false;
                }
                else
                {
                    p.Show = true;
                }
                Uploader up1 = new Uploader();
                up1.UploadPath = Server.MapPath("~/Content/WorksImages");
                up1.IsLowerName = false;
                up1.IsEncryptName = false;
                up1.IsOverwrite = false;
                up1.Prefix = "";
                up1.Suffix = "";
                up1.AllowedExtensions.Add(".jpg");
                up1.AllowedExtensions.Add(".jpeg");
                up1.AllowedExtensions.Add(".gif");
                up1.AllowedExtensions.Add(".png");

                bool success1 = up1.DoUpload("MyFile");
                p.Image = up1.PostedFile.FileName;
                db.Works_add(p.WorksName, p.Description, p.Image, p.Link, p.Priority, p.Show);
                return RedirectToAction("AdminListWorks");
            }
            catch (Exception ex)
            {
                // The exception message goes into ModelState, and a new Work is filled from the
                // posted form so the Create view shows the input again.
                ModelState.AddModelError("", ex.Message);
                Work p = new Work();
                TryUpdateModel(p);
                return View(p);
            }
        }

        //
        // GET: /Works/Edit/5

        [Authorize]
        public ActionResult Edit(int id)
        {
            Work p = WorksRepository.getWorkById(id);
            return View(p);
        }

        //
        // POST: /Works/Edit/5

        [Authorize]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // Starting from the stored row keeps its Image value, since the image changes only
                // through EditImages.
                Work p = WorksRepository.getWorkById(id);
                p.Description = collection["description"];
                p.WorksName = collection["WorksName"];
                string PressPriority = collection["Priority"];
                try
                {
                    p.Priority = Int32.Parse(PressPriority.Trim());
                }
                catch (Exception ex)
                {
                    p.Priority = 1;
                }
                p.Link = collection["url"];
                string show = collection["show"];
                if (show == "false")
                {
                    p.Show = false;
                }
                else
                {
                    p.Show = true;
                }
                string pictureCatelogyId = collection["pictureCatelogyId"];
                db.Works_update(p.Id, p.WorksName, p.Description, p.Image, p.Link, p.Priority, p.Show);
                return RedirectToAction("AdminListWorks");
            }
            catch
            {
                // Unlike Create, no error message is recorded here, and the view gets a freshly
                // loaded record, so the posted edits are not shown.
                Work p = WorksRepository.getWorkById(id);
                return View(p);
            }
        }

        //
        // GET: /Works/Delete/5

        [Authorize]
        public ActionResult Delete(int id)
        {
            Work p = WorksRepository.getWorkById(id);
            return View(p);
        }

        //
        // POST: /Works/Delete/5

        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                // Deletes by the Id of the loaded record; any exception shows the confirmation
                // view again with a fresh lookup.
                Work p = WorksRepository.getWorkById(id);
                db.Works_delete(p.Id);
                return RedirectToAction("AdminListWorks");
            }
            catch
            {
                Work p = WorksRepository.getWorkById(id);
                return View(p);
            }
        }

        [Authorize]
        public ActionResult EditImage(int id)
        {
            try
            {
                // Records the id in a static field that every request and user shares; the
                // following EditImages post still uses the id from its own route.
                Workcurent = id;
                Work p = WorksRepository.getWorkById(id);
                return View(p);
            }
            catch (Exception ex)
            {
                return RedirectToAction("AdminListWorks");
            }
            
        }
        [Authorize]
        [HttpPost]
        public ActionResult EditImages(int id)
        {
            try
            {
                Work p = WorksRepository.getWorkById(id);
                Uploader up1 = new Uploader();
                up1.UploadPath = Server.MapPath("~/Content/WorksImages");
                up1.IsLowerName = false;
                up1.IsEncryptName = false;
                up1.IsOverwrite = false;
                up1.Prefix = "";
                up1.Suffix = "";
                up1.AllowedExtensions.Add(".jpg");
                up1.AllowedExtensions.Add(".jpeg");
                up1.AllowedExtensions.Add(".gif");
                up1.AllowedExtensions.Add(".png");

                bool success1 = up1.DoUpload("MyFile");
                // On a false result the user goes back to the image form; otherwise only the image
                // name changes, and all other columns are sent again as loaded.
                if (!success1)
                    return RedirectToAction("EditImage", new { id = id });
                string s = up1.PostedFile.FileName;
                db.Works_update(p.Id, p.WorksName, p.Description, s, p.Link, p.Priority, p.Show);
                return RedirectToAction("Edit", new { id = id }); 
            }
            catch (Exception ex)
            {
                // Any exception during the upload or the update also returns to the image form for
                // the same id.
                return RedirectToAction("EditImage", new { id = id });
            }
        }

        /// <summary>
        /// No [Authorize] here: ViewDetail, ListWork and ProjectWorkUserControl can be reached
        /// without signing in.
        /// </summary>
        public ActionResult ViewDetail()
        {
            return View();
        }

        public ActionResult ListWork()
        {
            return View();
        }

        public ActionResult ProjectWorkUserControl()
        {
            // Takes four works, the same call that HomeController.HeadSlideUserControl makes.
            List<Work> resulst = WorksRepository.getTopNWork(4);
            ViewData["listWork"] = resulst;
            return View();
        }

        /// <summary>
        /// Reads and writes the static field, so every instance sees the same value.
        /// </summary>
        public int workcurent
        {
            get { return Workcurent; }
            set { Workcurent = value; }
        }
    }
}
