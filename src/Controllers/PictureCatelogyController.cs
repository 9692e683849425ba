/*
 * Admin pages for creating, listing, editing and deleting picture catalog records, all behind
 * [Authorize]. Reads and deletes go through the DAL_PictureCatelogy repository, while creates and
 * updates call the add and update methods on a separate ShopOnlineDBDataContext held in db. Each
 * write action that succeeds redirects to AdminListPictureCatelogy; a failure redisplays the form.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using ShopOnline.Models.DAL;
using ShopOnline.Models;

namespace ShopOnline.Controllers
{
    [Authorize]
    public class PictureCatelogyController : Controller
    {
         /// <summary>
         /// The repository creates its own data context, so objects it returns are tracked there
         /// and not by db.
         /// </summary>
         DAL_PictureCatelogy picCatelogyRepository;
         ShopOnlineDBDataContext db = new ShopOnlineDBDataContext();
        public PictureCatelogyController()
        {
            picCatelogyRepository = new DAL_PictureCatelogy();
            db = new ShopOnlineDBDataContext();
        }
        public ActionResult AdminListPictureCatelogy()
        {
            List<PictureCatelogy> list = picCatelogyRepository.getListPictureCatelogy();
            return View(list);
        }

        public ActionResult Details(int id)
        {

            PictureCatelogy pictureCatelogy = picCatelogyRepository.getPictureCatelogyById(id);

            return View(pictureCatelogy);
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
                PictureCatelogy cate = new PictureCatelogy();
                // New and edited records are always saved with curent set to false, whatever was
                // stored before.
                cate.curent = false;
                cate.description = collection["description"];
                cate.imagePath = collection["imagePath"];
                cate.title = collection["title"];
                // The flag is false only when the posted value is exactly "false"; a missing field
                // (null) or any other text, such as "true,false", gives true.
                string s = collection["show"];
                if (s == "false")
                {
                    cate.show = false;
                }
                else
                {
                    cate.show = true;
                }
                // Arguments are positional, in the order title, description, imagePath, show,
                // curent.
                db.PictureCatelogys_add(cate.title, cate.description,  cate.imagePath, cate.show, cate.curent);
                return RedirectToAction("AdminListPictureCatelogy");
            }
            catch
            {
                // No error is added to ModelState here, so the form comes back without a message
                // and without a model object.
                return View();
            }
        }

        public ActionResult Edit(int id)
        {
            PictureCatelogy pro = picCatelogyRepository.getPictureCatelogyById(id);

            return View(pro);
        }

        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // The stored row is loaded only to get its pictureCatelogyId; a missing id gives
                // null, and the NullReferenceException on the next line goes to the catch.
                PictureCatelogy cate = picCatelogyRepository.getPictureCatelogyById(id);
                cate.curent = false;
                cate.description = collection["description"];
                cate.imagePath = collection["imagePath"];
                cate.title = collection["title"];
                string s = collection["show"];
                if (s == "false")
                {
                    cate.show = false;
                }
                else
                {
                    cate.show = true;
                }
                db.PictureCatelogys_update(cate.pictureCatelogyId, cate.title, cate.description, cate.imagePath, cate.show, cate.curent);
                return RedirectToAction("AdminListPictureCatelogy");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                // Reloads the stored row and lets TryUpdateModel copy the posted form values onto
                // it, so the form shows what was typed next to the error.
                PictureCatelogy cate = picCatelogyRepository.getPictureCatelogyById(id);
                TryUpdateModel(cate);
                return View(cate);
            }
        }

        public ActionResult Delete(int id)
        {
            PictureCatelogy pict = picCatelogyRepository.getPictureCatelogyById(id);
            return View(pict);
        }
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {

                PictureCatelogy pict = picCatelogyRepository.getPictureCatelogyById(id);
                // DeleteCatelogy catches its own exceptions and returns 0, and that result is not
                // checked here, so this action redirects to the list either way.
                picCatelogyRepository.DeleteCatelogy(pict);
                return RedirectToAction("AdminListPictureCatelogy");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                return View(picCatelogyRepository.getPictureCatelogyById(id));
            }
        }
    }
}
