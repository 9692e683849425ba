/*
 * Takes one file from the current request's posted files by field name and saves it under
 * UploadPath, but only if it has content and its lower-cased extension is in AllowedExtensions.
 * The saved name is a random GUID or the original name, wrapped in Prefix and Suffix and
 * optionally lower-cased. Unless IsOverwrite is set, a number is added to avoid existing files.
 * PostedFile records the chosen name after DoUpload returns true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

namespace ShopOnline.Models.Utils
{
    /// <summary>
    /// Saves one posted file of the current request into UploadPath. PostedFile.FileName is the
    /// bare name the file was saved under, or null when nothing was saved.
    /// </summary>
    public class Uploader
    {
        public class SavedFile
        {
            public string FileName { get; set; }
        }

        public string UploadPath { get; set; }
        public bool IsLowerName { get; set; }
        public bool IsEncryptName { get; set; }
        public bool IsOverwrite { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public List<string> AllowedExtensions { get; private set; }
        public SavedFile PostedFile { get; private set; }

        public Uploader()
        {
            // Starts empty, so DoUpload rejects every file until extensions are added, each with
            // its leading dot and in lower case, such as ".jpg".
            AllowedExtensions = new List<string>();
            PostedFile = new SavedFile();
        }

        public bool DoUpload(string fieldName)
        {
            HttpPostedFile file = HttpContext.Current.Request.Files[fieldName];
            if (file == null || file.ContentLength == 0)
                return false;
            string extension = Path.GetExtension(file.FileName).ToLower();
            if (!AllowedExtensions.Contains(extension))
                return false;
            string name = IsEncryptName ? Guid.NewGuid().ToString("N") : Path.GetFileNameWithoutExtension(file.FileName);
            name = Prefix + name + Suffix;
            if (IsLowerName)
                name = name.ToLower();
            Directory.CreateDirectory(UploadPath);
            string fileName = name + extension;
            // With name "pic" and extension ".png", if pic.png exists it tries pic0.png, then
            // pic1.png, and so on until a free name is found.
            for (int i = 0; !IsOverwrite && File.Exists(Path.Combine(UploadPath, fileName)); i++)
                fileName = name + i + extension;
            file.SaveAs(Path.Combine(UploadPath, fileName));
            PostedFile.FileName = fileName;
            return true;
        }
    }
}
