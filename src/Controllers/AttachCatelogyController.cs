/*
 * Manages attachment categories and lets visitors browse them. The admin actions carry [Authorize]
 * one by one, and ListAttCatelogy and BrowseAttFile carry none, so anyone can reach those two.
 * Every read and write goes through DAL_AttachCatelogy. Create binds the posted model directly,
 * while Edit copies the description, title and show fields from the form onto the stored record
 * before saving.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using ShopOnline.Models;
using ShopOnline.Models.DAL;

namespace ShopOnline.Controllers
{
    /// <summary>
    /// The class has no [Authorize], so each action that needs a signed-in user carries the
    /// attribute itself.
    /// </summary>
    public class AttachCatelogyController : Controller
    {
        DAL_AttachCatelogy attachCatelogyRepository;
        /// <summary>
        /// None of the actions shown here use this context; they all go through
        /// attachCatelogyRepository.
        /// </summary>
        ShopOnlineDBDataContext db;


        public AttachCatelogyController()
        {
            attachCatelogyRepository = new DAL_AttachCatelogy();
            db = new ShopOnlineDBDataContext();
        }
        //
        // GET: /AttachCatelogy/
        //admin/AttachCatelogy
        [Authorize]
        public ActionResult AdminListAttachCatelogy()
        {
            List<AttachCatelogy> AttachCatelogyList = attachCatelogyRepository.getListAttachCatelogy();
            return View(AttachCatelogyList);
        }

        //
        // GET: /AttachCatelogy/Details/5

        [Authorize]
        public ActionResult Details(int id)
        {
            AttachCatelogy AttachCatelogy = attachCatelogyRepository.getAttachCatelogyById(id);
            return View(AttachCatelogy);
        }
        //
        // GET: /AttachCatelogy/Create

        [Authorize]
        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /AttachCatelogy/Create

        [Authorize]
        [HttpPost]
        public ActionResult Create(AttachCatelogy att)
        {
            try
            {
                attachCatelogyRepository.CreateAttachCatlogy(att);

                return RedirectToAction("AdminListAttachCatelogy");
            }
            catch
            {
                // On failure the empty form is shown again, without the posted values.
                return View();
            }
        }

        //
        // GET: /AttachCatelogy/Edit/5

        [Authorize]
        public ActionResult Edit(int id)
        {
            AttachCatelogy attachCatelogy = attachCatelogyRepository.getAttachCatelogyById(id);
            return View(attachCatelogy);
        }

        //
        // POST: /AttachCatelogy/Edit/5

        [Authorize]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection form)
        {
            try
            {
                // Loads the stored record so fields not on the form keep their saved values.
                AttachCatelogy attachCatelogy = attachCatelogyRepository.getAttachCatelogyById(id);

                attachCatelogy.description = form["description"];
                attachCatelogy.title = form["title"];

                string show = form["show"];
                // Only the exact string "false" hides the category; any other value, including
                // null from a missing field, shows it.
                if (show == "false")
                {
                    attachCatelogy.show = false;
                }
                else
                {
                    attachCatelogy.show = true;
                }


                attachCatelogyRepository.EditAttachCatlogy(attachCatelogy);


                return RedirectToAction("AdminListAttachCatelogy");
            }
            catch
            {
                // On failure the view is rendered with no model, so the form opens empty.
                return View();
            }
        }

        //
        // GET: /AttachCatelogy/Delete/5

        [Authorize]
        public ActionResult Delete(int id)
        {
            AttachCatelogy attachCatelogy = attachCatelogyRepository.getAttachCatelogyById(id);
            return View(attachCatelogy);
        }

        //
        // POST: /AttachCatelogy/Delete/5

        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                // The record is loaded by id and then passed whole to DeleteAttachCatelogy.
                AttachCatelogy attachCatelogy = attachCatelogyRepository.getAttachCatelogyById(id);
                attachCatelogyRepository.DeleteAttachCatelogy(attachCatelogy);

                return RedirectToAction("AdminListAttachCatelogy");
            }
            catch
            {
                return View();
            }
        }


        //
        // GET: /ListAttCatelogy
        public ActionResult ListAttCatelogy()
        {
            List<AttachCatelogy> catelogyList = attachCatelogyRepository.getListAttachCatelogyIsShow();
            return View(catelogyList);
        }

        //
        // GET: /BrowseAttFile/{AttachCatelogyId}
        public ActionResult BrowseAttFile(int id)
        {
            List<AttachFile> attachFileList
                = attachCatelogyRepository.GetListFileByCatelogy(id);
            return View(attachFileList);
        }





    }
}
