/*
 * Controller for Picture records that lists, shows, creates, edits and deletes them and replaces
 * their image files; [Authorize] admits only authenticated users. Reads and deletes go through the
 * DAL_Picture repository, while inserts and updates call Pictures_add and Pictures_update on a
 * ShopOnlineDBDataContext the controller builds itself. The create and edit forms get the category
 * list through ViewData["listcate"], so each path that renders them fills it first. Replacing an
 * image takes two steps: EditImage shows the form and records the id, then the posted EditImages
 * uploads the file, writes the new path and redirects back to Edit.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using ShopOnline.Models;
using ShopOnline.Models.DAL;

namespace ShopOnline.Controllers
{
    [Authorize]
    public class PictureController : Controller
    {
        private DAL_Picture pictureRepository;
        private ShopOnlineDBDataContext db;
        private DAL_PictureCatelogy picCateRepository;
        /// <summary>
        /// Static, so one value is shared by every controller instance and every request; EditImage
        /// writes it and the Picturecurent property reads and writes the same field.
        /// </summary>
        private static int picturecurent = 0 ;

        public int Picturecurent
        {
            get { return picturecurent; }
            set { picturecurent = value; }
        }
        
        public PictureController()
        {
           
            pictureRepository = new DAL_Picture();
            db = new ShopOnlineDBDataContext();
            picCateRepository = new DAL_PictureCatelogy();

        }
        // Select a list Picture
        public ActionResult AdminListPicture()
        {
            List<Picture> li = pictureRepository.getListPicture();
            return View(li);
        }

        public ActionResult Details(int id)
        {

            Picture picture = pictureRepository.getPictureById(id);
            return View(picture);
        }

        public ActionResult Create()
        {
            List<PictureCatelogy> li = picCateRepository.getListPictureCatelogy();
            ViewData["listcate"] = li;
            return View();
        } 

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                // A new picture always starts with curent set to false.
                Picture model = new Picture();
                model.body = collection["body"];
                model.curent = false;
                model.description = collection["description"];
                model.title = collection["title"];
                model.url = collection["url"];
                String tam = collection["show"];
                // Only the exact string "false" turns show off, so a missing field (null) or a
                // value such as "true,false" gives true.
                if (tam == "false")
                    model.show = false;
                else model.show = true;
                ShopOnline.Models.Utils.Uploader uploader;
                uploader = new ShopOnline.Models.Utils.Uploader();
                // Files go under ~/Content/UploadImages, mapped to a physical path on the server.
                uploader.UploadPath = Server.MapPath("~/Content/UploadImages");

                uploader.IsLowerName = false;
                uploader.IsEncryptName = false;
                uploader.IsOverwrite = false;

                uploader.Prefix = string.Empty;
                uploader.Suffix = string.Empty;

                // These four image extensions are added to the uploader's allowed list.
                uploader.AllowedExtensions.Add(".jpg");
                uploader.AllowedExtensions.Add(".jpeg");
                uploader.AllowedExtensions.Add(".gif");
                uploader.AllowedExtensions.Add(".png");

                bool result = uploader.DoUpload("MyFile");
                // imagePath is set from the posted file's name, whatever DoUpload returned.
                model.imagePath = uploader.PostedFile.FileName;
                String tam1 = collection["pictureCatelogyId"];
                // int.Parse throws on a missing or non-numeric category id, which lands in the
                // catch before anything is written.
                db.Pictures_add(model.title, model.description, model.body, model.imagePath, model.url, int.Parse(tam1), model.show, model.curent);
                return RedirectToAction("AdminListPicture");
            }
            catch
            {
                // Any failure, such as a parse or upload exception, re-renders the Create view
                // with no model.
                return View();
            }
        }

        public ActionResult Edit(int id)
        {
            Picture picture = pictureRepository.getPictureById(id);
            List<PictureCatelogy> li = picCateRepository.getListPictureCatelogy();
            ViewData["listcate"] = li;
            return View(picture);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // The stored row is loaded first so its imagePath is carried over unchanged; the
                // image changes only through EditImages.
                Picture picture = pictureRepository.getPictureById(id);
                picture.body = collection["body"];
                // Saving through this form always resets curent to false.
                picture.curent = false;
                picture.description = collection["description"];
                picture.title = collection["title"];
                picture.url = collection["url"];
                String tam = collection["show"];
                if (tam == "false")
                    picture.show = false;
                else picture.show = true;
                String tam1 = collection["pictureCatelogyId"];
               
               // The update uses the stored pictureId and goes through the data context method,
               // not through the repository that loaded the row.
               db.Pictures_update(picture.pictureId, picture.title, picture.description, picture.body, picture.imagePath, picture.url, int.Parse(tam1) , picture.show , picture.curent);
                
                return RedirectToAction("AdminListPicture");
            }
            catch
            {

                // On failure the stored picture is reloaded, so the form shows saved values rather
                // than what was posted, and the category list is filled again for the view.
                Picture picture = pictureRepository.getPictureById(id);
                List<PictureCatelogy> li = picCateRepository.getListPictureCatelogy();
                ViewData["listcate"] = li;
                return View(picture);
            }
        }

        public ActionResult Delete(int id)
        {

            Picture picture = pictureRepository.getPictureById(id);
            return View(picture);

        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
              
                Picture picture = pictureRepository.getPictureById(id);
                pictureRepository.DeletePicture(picture);
                return RedirectToAction("AdminListPicture");
            }
            catch
            {
                // If deletion throws, the confirmation view is shown again with the row as it is
                // still stored.
                Picture picture = pictureRepository.getPictureById(id);
                return View(picture);
            }
        }

        public ActionResult EditImage(int id)
        {

            try
            {
                // Records the id in the shared static field before loading; if loading throws, the
                // user is sent back to the list.
                picturecurent = id;
                Picture picture = pictureRepository.getPictureById(id);
                return View(picture);
            }
            catch (System.Exception exp)
            {
                return RedirectToAction("AdminListPicture");
            }
        }

        /// <summary>
        /// Posted target of the image form; its name, EditImages, differs from the GET action
        /// EditImage, so the form must post to this name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult EditImages(int id)
        {
            try
            {
                Picture picture = pictureRepository.getPictureById(id);
                ShopOnline.Models.Utils.Uploader uploader;
                uploader = new ShopOnline.Models.Utils.Uploader();
                uploader.UploadPath = Server.MapPath("~/Content/UploadImages");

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
                // A false upload result sends the user back to the image form for the same id, and
                // the record is left as it was.
                if (!result)
                    return RedirectToAction("EditImage", new { id = id });
                string imagepath = uploader.PostedFile.FileName;
                
                // Every field but imagePath is re-sent from the stored row, including the stored
                // pictureCatelogyId. Example: picture 7 uploaded with cat.png keeps its title and
                // category and gets imagePath cat.png.
                db.Pictures_update(picture.pictureId, picture.title, picture.description, picture.body, imagepath, picture.url, picture.pictureCatelogyId, picture.show, picture.curent);
                return RedirectToAction("Edit", new { id = id });
            }
            catch (System.Exception exp)
            {
                // Any exception, for instance from loading an id that has no row, also returns to
                // the image form.
                return RedirectToAction("EditImage", new { id = id });
            }
        }

    }
}
