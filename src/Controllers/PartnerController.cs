/*
 * Manages partner records: listing, create, edit, delete, and replacing a partner's image. Reads
 * go through a DAL_Partner repository, while writes call Partners_add, Partners_update and
 * Partners_delete on a data context directly and pass every column each time. Form posts are
 * mapped by hand: priority falls back to 1 when it can't be parsed, and the partner is hidden only
 * for the exact value "false". An Uploader saves image files under ~/Content/PartnerImages, and
 * the record keeps the posted file name. Replacing an image takes two steps: EditImage shows the
 * form and EditImages receives the upload.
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
    /// Every action requires an authenticated user.
    /// </summary>
    [Authorize]
    public class PartnerController : Controller
    {
        //
        // GET: /Partner/

        static int Partnercurent = 0;
        DAL_Partner PanerRepository;
        /// <summary>
        /// Each controller instance has its own data context, and writes reach rows that the
        /// repository loaded separately, matched only by the Id passed in.
        /// </summary>
        ShopOnlineDBDataContext db;
        public PartnerController()
        {
            PanerRepository = new DAL_Partner();
            db = new ShopOnlineDBDataContext();
        }
        public ActionResult AdminListPartner()
        {
            List<Partner> resulst = PanerRepository.getListPartner();
            return View(resulst);
        }

        //
        // GET: /Partner/Details/5

        public ActionResult Details(int id)
        {
            Partner p = PanerRepository.getPartnerById(id);
            return View(p);
        }

        //
        // GET: /Partner/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Partner/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Partner p = new Partner();
                p.Description = collection["description"];
                p.PartnerName = collection["PartnerName"];
                string PressPriority = collection["Priority"];
                try
                {
                    // Any failure, including a missing field whose null value makes Trim throw,
                    // sets priority 1: " 3 " gives 3, while "abc" or an absent field gives 1.
                    p.Priority = Int32.Parse(PressPriority.Trim());
                }
                catch (Exception ex)
                {
                    p.Priority = 1;
                }
                p.Link = collection["url"];
                string show = collection["show"];
                // The MVC CheckBox helper posts "true,false" when checked and "false" when
                // unchecked, so only an unchecked box hides the partner; a missing field leaves it
                // shown.
                if (show == "false")
                {
                    p.Show = false;
                }
                else
                {
                    p.Show = true;
                }
                Uploader up1 = new Uploader();
                up1.UploadPath = Server.MapPath("~/Content/PartnerImages");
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
                db.Partners_add(p.PartnerName, p.Description, p.Image, p.Link, p.Priority, p.Show);
                return RedirectToAction("AdminListPartner");
            }
            catch (Exception ex)
            {
                // Any exception ends here: its message becomes a model-wide error, and a new
                // Partner is filled from the posted form so the view shows what was entered.
                ModelState.AddModelError("", ex.Message);
                Partner p = new Partner();
                TryUpdateModel(p);
                return View(p);
            }
        }

        //
        // GET: /Partner/Edit/5

        public ActionResult Edit(int id)
        {
            Partner p = PanerRepository.getPartnerById(id);
            return View(p);
        }

        //
        // POST: /Partner/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // Loading the stored row first keeps its Image value, which this form does not
                // post, and it is written back unchanged.
                Partner p = PanerRepository.getPartnerById(id);
                p.Description = collection["description"];
                p.PartnerName = collection["PartnerName"];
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
                db.Partners_update(p.Id, p.PartnerName, p.Description, p.Image, p.Link, p.Priority, p.Show);
                return RedirectToAction("AdminListPartner");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                // Reloads the record and overlays the posted values, so the form shows the user's
                // input over the stored data.
                Partner p = PanerRepository.getPartnerById(id);
                TryUpdateModel(p);
                return View(p);
            }
        }

        //
        // GET: /Partner/Delete/5

        public ActionResult Delete(int id)
        {
            Partner p = PanerRepository.getPartnerById(id);
            return View(p);
        }

        //
        // POST: /Partner/Delete/5

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                // Fetches the row and deletes it by its own Id; on any failure the confirmation
                // view is shown again with a fresh lookup.
                Partner p = PanerRepository.getPartnerById(id);
                db.Partners_delete(p.Id);
                return RedirectToAction("AdminListPartner");
            }
            catch
            {
                Partner p = PanerRepository.getPartnerById(id);
                return View(p);
            }
        }


        public ActionResult EditImage(int id)
        {
            try
            {
                // Stores the id in a static field, which is shared by every request and every user
                // until the next EditImage call overwrites it. EditImages takes its id from the
                // route, not from this field.
                Partnercurent = id;
                Partner p = PanerRepository.getPartnerById(id);
                return View(p);
            }
            catch (Exception ex)
            {
                return RedirectToAction("AdminListPartner");
            }

        }
        [HttpPost]
        public ActionResult EditImages(int id)
        {
            try
            {
                Partner p = PanerRepository.getPartnerById(id);
                Uploader up1 = new Uploader();
                up1.UploadPath = Server.MapPath("~/Content/PartnerImages");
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
                // A failed upload goes back to the image form. On success, every other column is
                // sent again as loaded, only the image name changes, and the user lands on the
                // Edit form.
                if (!success1)
                    return RedirectToAction("EditImage", new { id = id });
                string s = up1.PostedFile.FileName;
                db.Partners_update(p.Id, p.PartnerName, p.Description, s, p.Link, p.Priority, p.Show);
                return RedirectToAction("Edit", new { id = id });
            }
            catch (Exception ex)
            {
                return RedirectToAction("EditImage", new { id = id });
            }
        }

        /// <summary>
        /// Instance property over the static field, so setting it through any controller instance
        /// changes the value every instance sees.
        /// </summary>
        public int partnercurent
        {
            get { return Partnercurent; }
            set { Partnercurent = value; }
        }
    }
}
