/*
 * Lists the image files of a server folder for a CKEditor image picker and accepts uploads into
 * that folder. Both GetPictures overloads map the folder paths to disk and keep files with one of
 * six image extensions. For each image they offer the same-named file in the thumbnail folder when
 * one exists, and otherwise the full image. The POST overload first passes the request to a
 * MediaController upload, then either shows that upload's message or redirects to the GET
 * overload, which rebuilds the listing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.IO;
using System.Drawing.Imaging;

namespace ShopOnline.Controllers
{
    /// <summary>
    /// Only authenticated users reach either action.
    /// </summary>
    [Authorize]
    public class CKEditorImageController : Controller
    {
        /// <summary>
        /// Created with each controller instance and used only for its UploadPicture method.
        /// </summary>
        private MediaController MediaCL = new MediaController();

        //
        // GET: /CKEditorImage/
        public ActionResult GetPictures(String folderImagesPath, String folderThumbsPath, int CKEditorFuncNum)
        {
            // The number comes in with the request and is passed to the view unchanged.
            ViewData["funcNum"] = CKEditorFuncNum;

            var di = new DirectoryInfo(Server.MapPath(folderImagesPath));

            if (di.Exists)
            {
                var extensions = new List<string>{"*.jpeg", "*.jpg", "*.pjpeg", "*.pjpg", "*.gif", "*.png"};
                // The extension is lower-cased and prefixed with "*" to compare against the
                // pattern list, so "Photo.JPG" gives "*.jpg" and is kept, while a file with no
                // extension gives "*" and is dropped.
                var files = di.GetFiles().Where(file => extensions.Contains("*" + file.Extension.ToLowerInvariant())).Select(file => file.Name).ToList();

                var thumb = new DirectoryInfo(Server.MapPath(folderThumbsPath));
                var thumbs = new List<string>();
                if (thumb.Exists)
                {
                    thumbs = thumb.GetFiles().Select(file => file.Name).ToList();
                }                

                var items = new List<string>();
                foreach (var file in files)
                {
                    // Matching is by exact file name: for "a.png" with folderThumbsPath "/t", the
                    // entry becomes "/t/a.png" when the thumbnail folder holds "a.png", and
                    // otherwise folderImagesPath + "/a.png".
                    if (thumbs.Contains(file))
                    {
                        items.Add(folderThumbsPath + "/" + file); 
                    }
                    else
                    {
                        string source = folderImagesPath + "/" + file;
                        items.Add(source);

                    }
                }

                ViewData["items"] = items;
                ViewData["messageUpload"] = "";
                ViewData["folderThumbsPath"] = folderThumbsPath;
                ViewData["folderImagesPath"] = folderImagesPath;

                return View();
            }

            // Reached only when the images folder does not exist on disk, so the view gets no item
            // list.
            ViewData["message"] =
                "Chưa có hình ảnh nào cho bài viết này! Xin vui lòng sử dụng chức năng upload hình ảnh!";
            return View();
        }

        //
        // POST: /CKEditorImage/GetPictures/
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GetPictures(String folderImagesPath, String folderThumbsPath, int CKEditorFuncNum, String fileUpload)
        {
            MediaController.UploadReturn uploadResult = MediaCL.UploadPicture(Request, Server, folderImagesPath, folderThumbsPath, 150, 150);

            ViewData["funcNum"] = CKEditorFuncNum;

            // An Option of 0, 2 or 3, or any negative value, stops here and shows the upload's
            // ResultString; an Option of 1, or 4 and above, goes on to the redirect.
            if (uploadResult.Option != 1 && uploadResult.Option < 4)
            {
                ViewData["messageUpload"] = uploadResult.ResultString;
                ViewData["message"] = "";
                return View();
            }


            /*
                Attempt to load the files again after attached file
             */
            var di = new DirectoryInfo(Server.MapPath(folderImagesPath));

            if (di.Exists)
            {
                var extensions = new List<string> { "*.jpeg", "*.jpg", "*.pjpeg", "*.pjpg", "*.gif", "*.png" };
                // Unlike the GET overload, this runs one GetFiles search per pattern, so the names
                // come out grouped in pattern order.
                var files = extensions.SelectMany(ext => di.GetFiles(ext)).Select(file => file.Name).ToList();

                var thumb = new DirectoryInfo(Server.MapPath(folderThumbsPath));
                var thumbs = new List<string>();
                if (thumb.Exists)
                {
                    thumbs = thumb.GetFiles().Select(file => file.Name).ToList();
                }

                var items = new List<string>();
                foreach (var file in files)
                {
                    if (thumbs.Contains(file))
                    {
                        items.Add(folderThumbsPath + "/" + file);
                    }
                    else
                    {
                        string source = folderImagesPath + "/" + file;
                        items.Add(source);
                    }
                }

                ViewData["items"] = items;
                ViewData["folderThumbsPath"] = folderThumbsPath;
                ViewData["folderImagesPath"] = folderImagesPath;

                // The redirect starts a new request, and the GET overload rebuilds the listing
                // from the same three values.
                return RedirectToAction("GetPictures", new { folderImagesPath = folderImagesPath, folderThumbsPath = folderThumbsPath, CKEditorFuncNum = CKEditorFuncNum });
            }

            ViewData["message"] =
                "Chưa có hình ảnh nào cho bài viết này! Xin vui lòng sử dụng chức năng upload hình ảnh!";
            return View();
        }
    }
}
