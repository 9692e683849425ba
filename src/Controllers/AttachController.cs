/*
 * Serves the admin pages that list, create, edit and delete attached documents, plus a download
 * action. Reads go through DAL_AttachFile and DAL_AttachCatelogy, while inserts and updates of
 * AttachFile rows call stored-procedure methods on the separate ShopOnlineDBDataContext held in
 * db. An upload saves the posted file under ~/Content/UploadFiles and records its posted file name
 * in filePath, which downloadAttachFile later joins back onto that folder. Replacing a file takes
 * two steps: EditFile shows the form, and EditFiles stores the new file and redirects to Edit.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using ShopOnline.Models;
using ShopOnline.Models.Utils;
using ShopOnline.Models.DAL;
namespace ShopOnline.Controllers
{
    public class AttachController : Controller
    {
        /// <summary>
        /// Static, so one value is shared by every request and every controller instance; EditFile
        /// overwrites it with the id it was last opened for.
        /// </summary>
        private static int attachCurent;
        public static int AttachCurent
        {
            get { return attachCurent; }
            set { attachCurent = value; }
        }
        /// <summary>
        /// Each controller instance builds its own repositories and its own data context, so reads
        /// through the repositories and writes through db use different contexts.
        /// </summary>
        DAL_AttachFile AttachRepository;
        ShopOnlineDBDataContext db;
        public AttachController()
        {
            AttachRepository = new DAL_AttachFile();
            db = new ShopOnlineDBDataContext();
            AttCateRepository = new DAL_AttachCatelogy();
        }

        private DAL_AttachCatelogy AttCateRepository;

        [Authorize]
        public ActionResult AdminListAttach()
        {
            List<AttachFile> lst = AttachRepository.getListAttachFile();
            return View(lst);
        }
         
        // GET: /Attach/Details/5

        [Authorize]
        public ActionResult Details(int id)
        {
            AttachFile att = AttachRepository.getAttachFileById(id);
            return View(att);
        }

        // GET: /Attach/Create

        [Authorize]
        public ActionResult Create()
        {
            List<AttachCatelogy> lstCate = AttCateRepository.getListAttachCatelogy();
            // The category list is passed under the key "attcate", the same key Edit uses.
            ViewData["attcate"] = lstCate;
            return View();
        }

        // POST: /Attach/Create

        [Authorize]
        [HttpPost]
        public ActionResult Create(FormCollection form)
        {
            try
            {
                AttachFile att = new AttachFile();
                att.descrirption = form["descrirption"];
                att.title = form["title"];
                // Only the exact string "false" clears show; a missing field, "true", or a
                // combined value such as "true,false" all set it to true.
                string str = form["show"];
                if (str == "false")
                {
                    att.show = false;
                }
                else
                {
                    att.show = true;
                }
                // The uploader gets the upload folder, its name-handling flags and five accepted
                // extensions before DoUpload reads the posted field "MyFile"; a false result ends
                // the action with a model error on that field.
                Uploader u = new Uploader();
                u.UploadPath = Server.MapPath("~/Content/UploadFiles");
                u.IsLowerName = false;
                u.IsEncryptName = false;
                u.IsOverwrite = false;
                u.Prefix = "";
                u.Suffix = "";
                u.AllowedExtensions.Add(".doc"); //允许上传类型
                u.AllowedExtensions.Add(".docx"); //允许上传类型
                u.AllowedExtensions.Add(".pdf"); //允许上传类型
                u.AllowedExtensions.Add(".xls"); //允许上传类型
                u.AllowedExtensions.Add(".ppt"); //允许上传类型
                bool w = u.DoUpload("MyFile");
                if (!w)
                {
                    ModelState.AddModelError("MyFile", "The file was not saved: choose a .doc, .docx, .pdf, .xls or .ppt file.");
                    return View();
                }
                // The client's posted file name is what gets stored, and downloadAttachFile
                // rebuilds the path from it, e.g. "report.pdf" becomes
                // ~/Content/UploadFiles/report.pdf.
                att.filePath = u.PostedFile.FileName;
                string catid = form["attachCatelogyId"];
                // int.Parse throws on a missing or non-numeric category id; that, like any other
                // exception in the block, lands in the catch and shows the empty Create view
                // again.
                db.AttachFiles_add(att.title, att.descrirption, att.filePath, int.Parse(catid), att.show);
                return RedirectToAction("AdminListAttach");
            }
            catch
            {
                return View();
            }
        }

        // GET: /Attach/Edit/5

        [Authorize]
        public ActionResult Edit(int id)
        {
            AttachFile att = AttachRepository.getAttachFileById(id);
            List<AttachCatelogy> lstCate = AttCateRepository.getListAttachCatelogy();
            ViewData["attcate"] = lstCate;
            return View(att);
        }

        // POST: /Attach/Edit/5

        [Authorize]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection form)
        {
            AttachFile att;
            try
            {
                // The row is loaded only to supply current values: the edits are sent through
                // AttachFiles_update on db rather than through the repository, and filePath goes
                // unchanged from the stored row.
                att = AttachRepository.getAttachFileById(id);
                att.descrirption = form["descrirption"];
                att.title = form["title"];
                
                string str = form["show"];
                if (str == "false")
                {
                    att.show = false;
                }
                else
                {
                    att.show = true;
                }
                string catid = form["attachCatelogyId"];
                att.attachCatelogyId = int.Parse(catid);
                db.AttachFiles_update(att.attachId, att.title, att.descrirption, att.filePath, int.Parse(catid), att.show);
                return RedirectToAction("AdminListAttach");
            }
            catch
            {
                // An id that matches no row makes the assignments above throw, so this path
                // reloads the row, possibly null, and the category list to show the form again.
                att = AttachRepository.getAttachFileById(id);
                List<AttachCatelogy> lstCate = AttCateRepository.getListAttachCatelogy();
                ViewData["attcate"] = lstCate;
                return View(att);
            }
        }

        // GET: /Attach/Delete/5

        [Authorize]
        public ActionResult Delete(int id)
        {
            AttachFile att = AttachRepository.getAttachFileById(id);
            return View(att);
        }

        // POST: /Attach/Delete/5

        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            AttachFile att;
            try
            {
                att = AttachRepository.getAttachFileById(id);
                AttachRepository.DeleteAttachFile(att);
                return RedirectToAction("AdminListAttach");
            }
            catch
            {
                att = AttachRepository.getAttachFileById(id);
                return View(att);
            }
        }

        [Authorize]
        public ActionResult EditFile(int id)
        {
            attachCurent = id;
            AttachFile att = AttachRepository.getAttachFileById(id);
            return View(att);
        }
        [Authorize]
        [HttpPost]
        public ActionResult EditFiles(int id)
        {
            try
            {
                AttachFile att = AttachRepository.getAttachFileById(id);
                Uploader u = new Uploader();
                u.UploadPath = Server.MapPath("~/Content/UploadFiles");
                u.IsLowerName = false;
                u.IsEncryptName = false;
                u.IsOverwrite = false;
                u.Prefix = "";
                u.Suffix = "";
                u.AllowedExtensions.Add(".doc"); //允许上传类型
                u.AllowedExtensions.Add(".docx"); //允许上传类型
                u.AllowedExtensions.Add(".pdf"); //允许上传类型
                u.AllowedExtensions.Add(".xls"); //允许上传类型
                u.AllowedExtensions.Add(".ppt"); //允许上传类型
                bool w = u.DoUpload("MyFile");
                // A rejected upload or any exception sends the user back to EditFile for the same
                // id; success goes on to the Edit page.
                if (!w)
                    return RedirectToAction("EditFile", new { id = id });
                att.filePath = u.PostedFile.FileName;
                // Only filePath changes; title, description, category and show are resent from the
                // stored row.
                db.AttachFiles_update(att.attachId, att.title, att.descrirption, att.filePath, att.attachCatelogyId, att.show);
                return RedirectToAction("Edit", new { id = id });
            }
            catch (Exception)
            {
                return RedirectToAction("EditFile", new { id = id });
            }
        }
        public ActionResult downloadAttachFile(int id)
        {
            try
            {
                // A missing row makes att.filePath throw, which is caught and redirected to the
                // admin list.
                AttachFile att = AttachRepository.getAttachFileById(id);
                string fileName = att.filePath; //客户端保存的文件名
                string filePath = "~/Content/UploadFiles/"+att.filePath;//路径  
                // The stored name also serves as the file name offered to the client.
                return new DownloadResult { VirtualPath = filePath, FileDownloadName = fileName };
            }
            catch (Exception)
            {
                return RedirectToAction("AdminListAttach");
            }
        }
        //ListDowload
        public ActionResult ListDownload()
        {
            return View();
        }
    }
}
