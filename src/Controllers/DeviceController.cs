/*
 * Provides admin pages to list, create, edit, delete and re-image Device records, plus a public
 * ListDevice page. Reads go through DAL_Device, and every write goes through Devices_add,
 * Devices_update or Devices_delete on the controller's own ShopOnlineDBDataContext, which Dispose
 * releases. Create and Edit read raw form fields, fall back to priority 1 when the priority can't
 * be parsed, and hide the device only for the exact value "false". Uploader handles image files:
 * Create saves one with the new record, and the EditImage/EditImages pair replaces it later while
 * keeping every other field.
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
    public class DeviceController:Controller
    {
        private DAL_Device DeviceRepository;
        private ShopOnlineDBDataContext db;
        /// <summary>
        /// Static, so the id stored by EditImage is one value shared by every controller instance
        /// and every request, not kept per user.
        /// </summary>
        private static int Devicecurent = 0;
        public int devicecurent
        {
            get { return DeviceController.Devicecurent; }
            set { DeviceController.Devicecurent = value; }
        }
        public DeviceController()
        {
            DeviceRepository = new DAL_Device();
            db = new ShopOnlineDBDataContext();
        }
        /// <summary>
        /// MVC disposes the controller after the request, and this releases the data context used
        /// for writes at that point.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
        [Authorize]
        public ActionResult AdminListDevice()
        {
            List<Device> list = DeviceRepository.getListDevice();
            return View(list);
        }
        [Authorize]
        public ActionResult Details(int id)
        {
            Device model = DeviceRepository.getDeviceById(id);
            return View(model);
        }
        [Authorize]
        public ActionResult Create()
        {
            return View();
        } 
        [Authorize]
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Device model = new Device();
                model.Description = collection["description"];
                model.DeviceName = collection["DeviceName"];
                string priority = collection["Priority"];
                // A missing field makes Trim throw and a non-numeric one makes Parse throw; both
                // fall back to 1, so " 7 " gives 7 and "abc" gives 1.
                try
                {
                    model.Priority = int.Parse(priority.Trim());
                }
                catch (Exception ex) {
                    model.Priority = 1;
                }
                string show = collection["show"];
                // Only the exact string "false" hides the device; a missing field or any other
                // value, such as "true,false", leaves it shown.
                if (show == "false")
                {
                    model.Show = false;
                }
                else
                {
                    model.Show = true;
                }

                // The uploader saves under Content/DeviceImages, has .jpg, .jpeg, .gif and .png
                // added to its allowed extensions, and takes the file from the form field named
                // MyFile.
                Uploader up = new Uploader();
                up.UploadPath = Server.MapPath("~/Content/DeviceImages");
                up.IsLowerName = false;
                up.IsEncryptName = false;
                up.IsOverwrite = false;
                up.Prefix = "";
                up.Suffix = "";
                up.AllowedExtensions.Add(".jpg");
                up.AllowedExtensions.Add(".jpeg");
                up.AllowedExtensions.Add(".gif");
                up.AllowedExtensions.Add(".png");
                bool u = up.DoUpload("MyFile");
                // The record keeps the posted file's FileName as its image value.
                model.Image = up.PostedFile.FileName;
                db.Devices_add(model.DeviceName, model.Description, model.Image, model.Priority, model.Show);
                return RedirectToAction("AdminListDevice");
            }
            catch
            {
                // Any exception from parsing, uploading or the insert lands here and redisplays
                // the create form without a model.
                return View();
            }
        }
        [Authorize]
        public ActionResult Edit(int id)
        {
            Device model = DeviceRepository.getDeviceById(id);
            return View(model);
        }
        [Authorize]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // Loading the existing device first keeps its Image value, which is passed back
                // unchanged, so a text edit never replaces the picture; the image changes only
                // through EditImages.
                Device model = DeviceRepository.getDeviceById(id);
                model.Description = collection["description"];
                model.DeviceName = collection["DeviceName"];
                string priority = collection["Priority"];
                try
                {
                    model.Priority = int.Parse(priority.Trim());
                }
                catch (Exception ex)
                {
                    model.Priority = 1;
                }
                string show = collection["show"];
                if (show == "false")
                {
                    model.Show = false;
                }
                else
                {
                    model.Show = true;
                }

                db.Devices_update(model.Id, model.DeviceName, model.Description, model.Image, model.Priority, model.Show);
                return RedirectToAction("AdminListDevice");
            }
            catch
            {
                // On failure the device is reloaded from the repository, so the form shows the
                // stored values rather than the rejected input.
                Device model = DeviceRepository.getDeviceById(id);
                return View(model);
            }
        }
        [Authorize]
        public ActionResult Delete(int id)
        {
            Device model = DeviceRepository.getDeviceById(id);
            return View(model);
        }
        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                Device Device = DeviceRepository.getDeviceById(id);

                // The Id comes from the loaded record; any exception, including one from the
                // lookup, redisplays the confirmation page for the same id.
                db.Devices_delete(Device.Id);
                return RedirectToAction("AdminListDevice");
            }
            catch
            {
                Device model = DeviceRepository.getDeviceById(id);
                return View(model);
            }
        }
        [Authorize]
        public ActionResult EditImage(int id)
        {
            try
            {
                // Stores the id in the shared static field before loading the device; if loading
                // throws, the user goes back to the admin list.
                devicecurent = id;
                Device Model = DeviceRepository.getDeviceById(id);
                return View(Model);
            }
            catch (Exception ex)
            {
                return RedirectToAction("AdminListDevice");
            }
        }
        [Authorize]
        [HttpPost]
        public ActionResult EditImages(int id)
        {
            try
            {
                Device model = DeviceRepository.getDeviceById(id);
                Uploader up = new Uploader();
                up.UploadPath = Server.MapPath("~/Content/DeviceImages");
                up.IsLowerName = false;
                up.IsEncryptName = false;
                up.IsOverwrite = false;
                up.Prefix = "";
                up.Suffix = "";
                up.AllowedExtensions.Add(".jpg");
                up.AllowedExtensions.Add(".jpeg");
                up.AllowedExtensions.Add(".gif");
                up.AllowedExtensions.Add(".png");
                bool u = up.DoUpload("MyFile");
                // A failed upload, or any exception, returns to the EditImage page for the same id
                // without changing the record.
                if (!u)
                    return RedirectToAction("EditImage", new { id = id });

                string filename = up.PostedFile.FileName;
                // Every field except the image is written back from the loaded record, so only the
                // picture changes; the user then lands on the Edit page.
                db.Devices_update(model.Id, model.DeviceName, model.Description, filename, model.Priority, model.Show);
                return RedirectToAction("Edit", new { id = id});
            }
            catch(Exception ex)
            {
                return RedirectToAction("EditImage", new { id = id });
            }
        }
        /// <summary>
        /// Has no [Authorize], so anonymous visitors can open it, and it passes the list to the
        /// view through ViewData["listDevice"] instead of as the model.
        /// </summary>
        public ActionResult ListDevice()
        {
            List<Device> list = DeviceRepository.getListDevice();
            ViewData["listDevice"] = list;
            return View();
        }
    }
}
