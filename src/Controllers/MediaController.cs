/*
 * Checks files posted in the request's "uploadFile" field and saves them under server-mapped
 * folders, with some methods also making a cropped thumbnail; other helpers delete, copy and name
 * files on disk. Each Upload method runs the same checks in the same order: the Files collection
 * is present, the file has a name, it is under a size limit, and both its MIME type and its
 * extension are allowed. The first check that fails is reported as an UploadReturn code from 5
 * down to 2, and a saved file gives code 1 with its path. Before saving, each upload runs its name
 * through CheckFileName so that a name already on disk is not reused. Thumbnail geometry comes
 * from GetIndex and GetFirstPixcelToClip, which pick a centered crop that is a whole multiple of
 * the thumbnail size.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.IO;

namespace ShopOnline.Controllers
{
    /// <summary>
    /// The helpers take the request and server utility as parameters instead of reading the
    /// controller's own context, so any code holding those objects can call them.
    /// </summary>
    public class MediaController : Controller
    {
        public MediaController()
            : base()
        {
        }

        /// <summary>
        /// Outcome of an upload. Option 1 means the file was saved and ResultString holds its
        /// relative path. Option 2 is a rejected type, 3 a file at or over the size limit, 4 a
        /// missing or unnamed file, and 5 a null Files collection; in each of these ResultString
        /// holds a message for the user.
        /// </summary>
        public class UploadReturn
        {
            // option 1: success,option 2: failed        
            int _option;

            public int Option
            {
                get { return _option; }
                set { _option = value; }
            }

            string _resultString;

            public string ResultString
            {
                get { return _resultString; }
                set { _resultString = value; }
            }

            public UploadReturn(int _option, string result)
            {
                this.Option = _option;
                this.ResultString = result;
            }
        }

        /// <summary>
        /// Saves the upload into imagePath and a thumbnail with the same name into thumbPath. On
        /// success ResultString is the thumbnail's path, not the full image's, because filePath is
        /// reassigned before the return. The thumbnail is cut from the center of the saved image at
        /// the largest multiple of the thumbnail size that fits, then scaled down to at most
        /// sizeWidthThumbs by sizeHeightThumbs.
        /// </summary>
        public UploadReturn UploadPicture(HttpRequestBase request, HttpServerUtilityBase server, string imagePath, string thumbPath, int sizeWidthThumbs, int sizeHeightThumbs)
        {
            if (request.Files != null)
            {
                HttpPostedFileBase file = request.Files["uploadFile"];
                // An empty FileName is what a form posts when no file was chosen, so it is treated
                // like a missing file and gives code 4.
                if (file != null && file.FileName != "")
                {
                    // Files of 4201678 bytes or more are rejected with code 3 before anything is
                    // written.
                    if (file.ContentLength < 4201678) // lon hon 4MB thi return lai loi -> 4M = 4.201.678Byte
                    {
                        // Both the client-supplied MIME type and the file name's extension must
                        // match; if either one fails, the result is code 2.
                        if ((file.ContentType == "image/jpeg" || file.ContentType == "image/jpg" || file.ContentType == "image/pjpeg" || file.ContentType == "image/pjpg" || file.ContentType == "image/gif" || file.ContentType == "image/png") && IsImageFileName(file.FileName)) // Kiem tra dinh dang file
                        {
                            if (!Directory.Exists(server.MapPath(imagePath)))
                            {
                                Directory.CreateDirectory(server.MapPath(imagePath));
                            }
                            // GetFileName drops any client-side directory part. The loop that
                            // follows alternates CheckFileName between the two folders until one
                            // name is free in both. For example, if "a.jpg" is taken only in the
                            // thumb folder, the thumb check gives "a0.jpg", which is then checked
                            // in the image folder, where it is free, so the loop stops.
                            string fileNames = System.IO.Path.GetFileName(file.FileName);
                            // ham kiem tra xem trung ten file thi doi ten file!
                            fileNames = CheckFileName(server, fileNames, imagePath);
                            // kiem tra ten file trong forlder thum co trung hay khong
                            string folderThumbCheck = CheckFileName(server, fileNames, thumbPath);
                            // neu hai tap tin bi trung ten 
                            while (fileNames != folderThumbCheck)
                            {
                                // goi doi ten file trong forder anh
                                fileNames = CheckFileName(server, folderThumbCheck, imagePath);
                                // kiem tra lai ten file trong forder thumb co trung khong
                                folderThumbCheck = CheckFileName(server, fileNames, thumbPath);
                            }
                            string filePath = imagePath + "/" + fileNames;
                            // The original is written first and then reopened from disk as a
                            // Bitmap, so the crop works on the saved copy.
                            file.SaveAs(server.MapPath(filePath));

                            // thum Picture
                            // doc file picture tren server
                            System.Drawing.Bitmap img = new System.Drawing.Bitmap(server.MapPath(filePath));
                            if (!Directory.Exists(server.MapPath(thumbPath)))
                            {
                                Directory.CreateDirectory(server.MapPath(thumbPath));
                            }
                            filePath = thumbPath + "/" + fileNames;

                            // For a 200x300 image with 50x50 thumbnails, GetIndex returns 3, which
                            // gives a 150x150 crop. Index 0 means the image is smaller than one
                            // thumbnail step, so the whole image is used.
                            int index = GetIndex(img.Width, img.Height, sizeWidthThumbs, sizeHeightThumbs);
                            int width = index == 0 ? img.Width : sizeWidthThumbs * index;
                            int height = index == 0 ? img.Height : sizeHeightThumbs * index;
                            // The crop is centered, with offsets of half the leftover size: in the
                            // example above, (200-150)/2 = 25 and (300-150)/2 = 75.
                            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(GetFirstPixcelToClip(img.Width, width), GetFirstPixcelToClip(img.Height, height), width, height);
                            System.Drawing.Bitmap img2 = img.Clone(rectangle, img.PixelFormat);

                            // The thumbnail is capped at the requested size but never enlarged, so
                            // a 150x150 crop becomes 50x50 while a 30x40 image stays 30x40.
                            int sizeWidth = width > sizeWidthThumbs ? sizeWidthThumbs : width;
                            int sizeHeight = height > sizeHeightThumbs ? sizeHeightThumbs : height;

                            System.Drawing.Image thumb = img2.GetThumbnailImage(sizeWidth, sizeHeight, null, IntPtr.Zero);
                            thumb.Save(server.MapPath(filePath));

                            img.Dispose();
                            thumb.Dispose();
                            img2.Dispose();
                            return new UploadReturn(1, filePath);

                        }
                        else
                            return new UploadReturn(2, "Type of file isn't support!Please try another!");
                    }
                    else
                        return new UploadReturn(3, "ContentLength of File too lagre,please resize picture!");
                }
                else
                    return new UploadReturn(4, "You has not been upload a file!.Please try again!");
            }
            else // file not exits System.Data Request.File
                return new UploadReturn(5, "You has not been upload a file!.Please try again!");
        }

        /// <summary>
        /// Returns the largest k such that k times the thumbnail size is strictly less than the
        /// shorter side and does not exceed the longer side. The first loop climbs to the first k
        /// that reaches the shorter side, then steps back one; the second loop lowers k until the
        /// other dimension fits. With a width of 200, a height of 300 and 50x50 thumbnails, k
        /// climbs to 4 (200 is not below 200), drops to 3, and 150 fits within 300, so the result
        /// is 3.
        /// </summary>
        private int GetIndex(int width, int height, int widthThumb, int heightThumb)
        {
            int index = 0;
            if (width < height) // get width->cat theo lan luot 50*i;
            {
                index = 0;
                while (index * widthThumb < width)
                {
                    index++;
                }
                index--;
                while (index * heightThumb > height)
                {
                    index--;
                }
                return index;
            }
            else // get height->cat theo lan luot 50*i;
            {
                while (index * heightThumb < height)
                {
                    index++;
                }
                index--;
                while (index * widthThumb > width)
                {
                    index--;
                }
                return index;
            }
        }

        /// <summary>
        /// Half the difference between the full size and the cropped size; integer division rounds
        /// down, so a 201-pixel side cropped to 150 starts at pixel 25.
        /// </summary>
        private int GetFirstPixcelToClip(int size, int thumbSize) // ham tinh pixcel dau tien
        {
            int pixcelDif = size - thumbSize;
            return pixcelDif / 2;
        }

        /// <summary>
        /// ToLowerInvariant makes the extension match case-insensitive. A name without an extension
        /// gives an empty string and fails.
        /// </summary>
        private bool IsImageFileName(string fileName)
        {
            string extension = (System.IO.Path.GetExtension(fileName) ?? "").ToLowerInvariant();
            return extension == ".jpg" || extension == ".jpeg" || extension == ".jpe" || extension == ".jfif" || extension == ".pjpeg" || extension == ".pjp" || extension == ".gif" || extension == ".png";
        }

        /// <summary>
        /// Only .wmv and .avi pass, in any letter case.
        /// </summary>
        private bool IsVideoFileName(string fileName)
        {
            string extension = (System.IO.Path.GetExtension(fileName) ?? "").ToLowerInvariant();
            return extension == ".wmv" || extension == ".avi";
        }

        /// <summary>
        /// Runs the same checks as UploadPicture but stores only the original under folderPath,
        /// with no thumbnail. On success ResultString is folderPath plus the name chosen by
        /// CheckFileName.
        /// </summary>
        public UploadReturn UploadImage(HttpRequestBase request, HttpServerUtilityBase server, string folderPath)
        {
            if (request.Files != null)
            {
                HttpPostedFileBase file = request.Files["uploadFile"];
                if (file != null && file.FileName != "")
                {
                    if (file.ContentLength < 4201678) // lon hon 4MB thi return lai loi -> 4M = 4.201.678Byte
                    {
                        if ((file.ContentType == "image/jpeg" || file.ContentType == "image/jpg" || file.ContentType == "image/pjpeg" || file.ContentType == "image/pjpg" || file.ContentType == "image/gif" || file.ContentType == "image/png") && IsImageFileName(file.FileName)) // Kiem tra dinh dang file
                        {
                            if (!Directory.Exists(server.MapPath(folderPath)))
                            {
                                Directory.CreateDirectory(server.MapPath(folderPath));
                            }
                            string fileNames = System.IO.Path.GetFileName(file.FileName);
                            // ham kiem tra xem trung ten file thi doi ten file!
                            fileNames = CheckFileName(server, fileNames, folderPath);
                            string filePath = folderPath + "/" + fileNames;
                            file.SaveAs(server.MapPath(filePath));
                            return new UploadReturn(1, filePath);
                        }
                        else
                            return new UploadReturn(2, "Type of file isn't support!Please try another!");
                    }
                    else
                        return new UploadReturn(3, "ContentLength of File too lagre,please resize picture!");
                }
                else
                    return new UploadReturn(4, "You has not been upload a file!.Please try again!");
            }
            else // file not exits System.Data Request.File
                return new UploadReturn(5, "You has not been upload a file!.Please try again!");
        }

        /// <summary>
        /// Decodes the upload straight from its stream and crops a square from the top-left corner.
        /// The square's side is the shorter dimension, capped at 350. It saves that square as JPEG,
        /// then overwrites the same file with a copy scaled to at most 150x150. An 800x600 upload
        /// gives side 600, capped to 350, and a final image of 150x150; a 100x120 upload gives a
        /// 100x100 crop and a 100x100 final image.
        /// </summary>
        public UploadReturn UploadThumb(HttpRequestBase request, HttpServerUtilityBase server, string folderPath)
        {
            if (request.Files != null)
            {
                HttpPostedFileBase file = request.Files["uploadFile"];
                if (file != null && file.FileName != "")
                {
                    if (file.ContentLength < 4201678) // lon hon 4MB thi return lai loi -> 4M = 4.201.678Byte
                    {
                        if ((file.ContentType == "image/jpeg" || file.ContentType == "image/jpg" || file.ContentType == "image/pjpeg" || file.ContentType == "image/pjpg" || file.ContentType == "image/gif" || file.ContentType == "image/png") && IsImageFileName(file.FileName)) // Kiem tra dinh dang file
                        {
                            if (!Directory.Exists(server.MapPath(folderPath)))
                            {
                                Directory.CreateDirectory(server.MapPath(folderPath));
                            }
                            string fileNames = System.IO.Path.GetFileName(file.FileName);
                            // ham kiem tra xem trung ten file thi doi ten file!
                            fileNames = CheckFileName(server, fileNames, folderPath);
                            string filePath = folderPath + "/" + fileNames;

                            // doc anh tu file upload
                            System.Drawing.Bitmap img = new System.Drawing.Bitmap(file.InputStream);
                            // crop picture
                            int PictureSize = img.Width > img.Height ? img.Height : img.Width;
                            PictureSize = PictureSize > 350 ? 350 : PictureSize;
                            System.Drawing.Rectangle section = new System.Drawing.Rectangle(0, 0, PictureSize, PictureSize);
                            System.Drawing.Bitmap pic2 = img.Clone(section, img.PixelFormat);
                            // This JPEG is replaced by the later save to the same path, so only
                            // the scaled square is left on disk.
                            pic2.Save(server.MapPath(filePath), System.Drawing.Imaging.ImageFormat.Jpeg);
                            // thumb picture
                            int pointAvatar = PictureSize > 150 ? 150 : PictureSize;
                            System.Drawing.Image pic3 = pic2.GetThumbnailImage(pointAvatar, pointAvatar, null, IntPtr.Zero);
                            pic3.Save(server.MapPath(filePath));
                            img.Dispose();
                            pic3.Dispose();
                            pic2.Dispose();
                            return new UploadReturn(1, filePath);
                        }
                        else
                            return new UploadReturn(2, "Type of file isn't support!Please try another!");
                    }
                    else
                        return new UploadReturn(3, "ContentLength of File too lagre,please resize picture!");
                }
                else
                    return new UploadReturn(4, "You has not been upload a file!.Please try again!");
            }
            else // file not exits System.Data Request.File
                return new UploadReturn(5, "You has not been upload a file!.Please try again!");
        }

        /// <summary>
        /// filePath arrives as the target folder and is reassigned to the folder plus the chosen
        /// name, which is the path returned on success. The size limit is 7501678 bytes, and both
        /// the MIME type and the extension must be WMV or AVI.
        /// </summary>
        public UploadReturn UploadVideo(HttpRequestBase request, HttpServerUtilityBase server, string filePath)
        {
            if (request.Files != null)
            {
                HttpPostedFileBase file = request.Files["uploadFile"];
                if (file != null && file.FileName != "")
                {
                    if (file.ContentLength < 7501678) // lon hon 7MB thi return lai loi -> 7M = 7.501.678Byte
                    {
                        if ((file.ContentType == "video/x-ms-wmv" || file.ContentType == "video/avi") && IsVideoFileName(file.FileName))
                        {
                            // kiem tra folderPath
                            if (!Directory.Exists(server.MapPath(filePath)))
                            {
                                Directory.CreateDirectory(server.MapPath(filePath));
                            }
                            string fileNames = CheckFileName(server, System.IO.Path.GetFileName(file.FileName), filePath);
                            filePath = filePath + "/" + fileNames;
                            file.SaveAs(server.MapPath(filePath));
                            return new UploadReturn(1, filePath);
                        }
                        else
                            return new UploadReturn(2, "Type of file isn't support!Please try another!");
                    }
                    else
                        return new UploadReturn(3, "ContentLength of File too lagre,please resize picture!");
                }
                else
                    return new UploadReturn(4, "You has not been upload a file!.Please try again!");
            }
            else // file not exits System.Data Request.File
                return new UploadReturn(5, "You has not been upload a file!.Please try again!");
        }

        /// <summary>
        /// A leading '~' is cut off before MapPath, so "~/img/a.jpg" is mapped as "/img/a.jpg".
        /// filePath must not be empty, because its first character is read. Returns true only when
        /// the file existed and File.Delete did not throw; a missing file or any exception gives
        /// false.
        /// </summary>
        public bool Delete(HttpServerUtilityBase server, string filePath)
        {
            if (filePath[0] == '~')  // check '~'
            {
                filePath = filePath.Substring(1, filePath.Length - 1);
            }
            if (System.IO.File.Exists(server.MapPath(filePath)))
            {
                try
                {
                    System.IO.File.Delete(server.MapPath(filePath));
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes recursively, contents included. Returns false when the folder does not exist or
        /// when the deletion throws partway, in which case some contents may already be gone.
        /// </summary>
        public bool DeleteFolder(HttpServerUtilityBase server, string folderPath)
        {
            if (System.IO.Directory.Exists(server.MapPath(folderPath)))
            {
                try
                {
                    System.IO.Directory.Delete(server.MapPath(folderPath), true);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies only the top-level files of sourceFolder into destFolder, creating destFolder if
        /// needed; subfolders are not copied and the source stays in place. The copy does not
        /// overwrite, so a name already in destFolder throws and the method returns false at once,
        /// keeping the files copied before it. Also returns false when sourceFolder does not exist.
        /// </summary>
        public bool MoveFolder(HttpServerUtilityBase server, string sourceFolder, string destFolder)
        {
            if (System.IO.Directory.Exists(server.MapPath(sourceFolder)))
            {
                if (!System.IO.Directory.Exists(server.MapPath(destFolder))) System.IO.Directory.CreateDirectory(server.MapPath(destFolder));
                string[] files = System.IO.Directory.GetFiles(server.MapPath(sourceFolder));

                foreach (string s in files)
                {
                    // Use static Path methods to extract only the file name from the path.
                    string fileName = System.IO.Path.GetFileName(s);
                    string destFile = destFolder + @"/" + fileName;
                    try
                    {
                        System.IO.File.Copy(s, server.MapPath(destFile), false);
                    }
                    catch
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pairs an action path with a file name; both are set together through the constructor.
        /// </summary>
        public class FilePathClass
        {
            private string actionPath;

            public string ActionPath
            {
                get { return actionPath; }
                set { actionPath = value; }
            }
            private string fileName;

            public string FileName
            {
                get { return fileName; }
                set { fileName = value; }
            }

            public FilePathClass(string actionPath, string fileName)
            {
                this.ActionPath = actionPath;
                this.FileName = fileName;
            }
        }

        /// <summary>
        /// Returns the text after the last '/'. With no '/', LastIndexOf gives -1, the start
        /// becomes 0 and the whole string is returned. Count() here is LINQ's character count,
        /// which equals the length.
        /// </summary>
        public string GetFileName(string filePath)
        {
            int startName = filePath.LastIndexOf("/") + 1; // tra ve chi muc cua ky tu dc tim kiem
            return filePath.Substring(startName, filePath.Count() - startName);
        }

        /// <summary>
        /// Finds a name not yet in folderPath by editing the character just before the last '.'. A
        /// digit from 0 to 8 is raised by one, and anything else, such as a letter or 9, gets a '0'
        /// added before the extension. With cat.jpg and cat0.jpg taken, the steps are cat.jpg, then
        /// cat0.jpg, then cat1.jpg. With a9.png taken, the next try is a90.png. The name must
        /// contain a '.', which the callers' extension checks ensure.
        /// </summary>
        public string CheckFileName(HttpServerUtilityBase server, string fileName, string folderPath)
        {
            string filePath = folderPath + "/" + fileName;
            while (System.IO.File.Exists(server.MapPath(filePath)))
            {
                // FileName change
                string numberTemp = filePath.Substring(filePath.LastIndexOf(".") - 1, 1);
                string compare = "012345678";
                if (compare.Contains(numberTemp))
                {
                    numberTemp = (Convert.ToInt32(numberTemp) + 1).ToString();
                    filePath = filePath.Substring(0, filePath.LastIndexOf(".") - 1) + numberTemp + filePath.Substring(filePath.LastIndexOf(".")
                        , filePath.Length - filePath.LastIndexOf("."));
                }
                else
                {
                    filePath = filePath.Substring(0, filePath.LastIndexOf(".")) + "0" + filePath.Substring(filePath.LastIndexOf(".")
                        , filePath.Length - filePath.LastIndexOf("."));
                }
            }
            // Only the name part is returned, so each caller rebuilds the path with its own
            // folder.
            int startName = filePath.LastIndexOf("/") + 1; // tra ve chi muc cua ky tu dc tim kiem
            return filePath.Substring(startName);
        }
    }
}
