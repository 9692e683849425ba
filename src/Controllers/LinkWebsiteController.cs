/*
 * Manages LinkWebsite records, each holding a name, URL and priority, through admin list, create,
 * edit and delete pages. Reads go through DAL_LinkWebsite, and writes go through LinkWebsites_add,
 * LinkWebsites_update and LinkWebsites_delete on the controller's own data context. When a create
 * or edit fails, the exception message appears as a form error and the posted values are bound
 * back onto a model, so the user sees what they typed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using ShopOnline.Models.DAL;
using ShopOnline.Models;
using ShopOnline.Models.Utils;
namespace ShopOnline.Controllers
{
    /// <summary>
    /// Applied to the class, so every action here, including the list and details pages, requires a
    /// signed-in user.
    /// </summary>
    [Authorize]
    public class LinkWebsiteController:Controller
    {
        private DAL_LinkWebsite LinkWebsitesRepository;
        private ShopOnlineDBDataContext db;
        /// <summary>
        /// Static, so a single value is shared by every controller instance and request.
        /// </summary>
        private static int  LinkWebsitecurent=0;
        public int linkWebsitecurent
        {
            get { return LinkWebsiteController.LinkWebsitecurent; }
            set { LinkWebsiteController.LinkWebsitecurent = value; }
        }
        public LinkWebsiteController()
        {
            LinkWebsitesRepository = new DAL_LinkWebsite();
            db = new ShopOnlineDBDataContext();
        }
        public ActionResult AdminListLinkWebsites()
        {
            List<LinkWebsite> list = LinkWebsitesRepository.getListLinkWebsite();
            return View(list);
        }
        public ActionResult Details(int id)
        {
            LinkWebsite model = LinkWebsitesRepository.getLinkWebsiteById(id);
            return View(model);
        }
        public ActionResult Create()
        {
            return View();
        } 
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                LinkWebsite model = new LinkWebsite();
               model.LinkName =  collection["LinkName"];
                string priority= collection["Priority"];
                try
                {
                    // A missing or non-numeric priority falls back to 1, so "abc" becomes 1 while
                    // " 3 " becomes 3.
                    model.Priority = int.Parse(priority.Trim());
                }
                catch (Exception ex)
                {
                    model.Priority = 1;
                }
                model.Url = collection["url"];

                 
               db.LinkWebsites_add(model.LinkName, model.Url, model.Priority);
                return RedirectToAction("AdminListLinkWebsites");
            }
            catch (Exception ex)
            {
                // The exception text becomes a model-level error, and TryUpdateModel copies the
                // posted fields onto a new LinkWebsite, so the redisplayed form keeps the user's
                // input.
                ModelState.AddModelError("", ex.Message);
                LinkWebsite model = new LinkWebsite();
                TryUpdateModel(model);
                return View(model);
            }
        }
        public ActionResult Edit(int id)
        {
            LinkWebsite model = LinkWebsitesRepository.getLinkWebsiteById(id);
            return View(model);
        }
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                LinkWebsite model = LinkWebsitesRepository.getLinkWebsiteById(id);
                model.LinkName = collection["LinkName"];
                string priority = collection["Priority"];
                try
                {
                    model.Priority = int.Parse(priority.Trim());
                }
                catch (Exception ex)
                {
                    model.Priority = 1;
                }
                model.Url = collection["url"];
                // The Id passed to the update comes from the stored row, not from the form.
                db.LinkWebsites_update(model.Id, model.LinkName, model.Url, model.Priority);
                return RedirectToAction("AdminListLinkWebsites");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                // Reloads the stored row and then lays the posted values over it, so fields the
                // form did not send keep their saved values.
                LinkWebsite model = LinkWebsitesRepository.getLinkWebsiteById(id);
                TryUpdateModel(model);
                return View(model);
            }
        }
        public ActionResult Delete(int id)
        {
            LinkWebsite model = LinkWebsitesRepository.getLinkWebsiteById(id);
            return View(model);
        }
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                LinkWebsite LinkWebsite = LinkWebsitesRepository.getLinkWebsiteById(id);

                // Any exception from the lookup or the delete redisplays the confirmation page.
                db.LinkWebsites_delete(LinkWebsite.Id);
                return RedirectToAction("AdminListLinkWebsites");
            }
            catch
            {
                LinkWebsite model = LinkWebsitesRepository.getLinkWebsiteById(id);
                return View(model);
            }
        }
     
     
        
    }
}
