/*
 * Reads and writes AttachFile rows through a LINQ to SQL data context that each instance creates
 * for itself and keeps for its lifetime, so rows fetched here are tracked by that context for
 * later edits. Create, edit and delete each call SubmitChanges at once and return 1 on success, or
 * 0 when any exception is thrown, which is swallowed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ShopOnline.Models.DAL
{
    public class DAL_AttachFile
    {
        ShopOnlineDBDataContext SC_DB;

        public DAL_AttachFile()
        {
            this.SC_DB = new ShopOnlineDBDataContext();
        }

        public List<AttachFile> getListAttachFile()
        {
            return SC_DB.AttachFiles.ToList();
        }

        public AttachFile getAttachFileById(int attachFileId)
        {
            return SC_DB.AttachFiles.Where(c => c.attachId == attachFileId).FirstOrDefault();
        }

        public int CreateAttachFile(AttachFile attachFile)
        {
            int result = 0;
            try
            {
                SC_DB.AttachFiles.InsertOnSubmit(attachFile);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch
            {
            }
            return result;
        }

        public int EditAttachFile(AttachFile att)
        {
            int result = 0;
            try
            {
                // Loads the stored row by attachId and copies only the description, path, show and
                // title fields onto it. If no row matches, the null result makes the first
                // assignment throw, and 0 is returned.
                AttachFile ChangeAttachFile = SC_DB.AttachFiles.Where(c => c.attachId == att.attachId).FirstOrDefault();
                ChangeAttachFile.descrirption = att.descrirption;
                ChangeAttachFile.filePath = att.filePath;
                ChangeAttachFile.show = att.show;
                ChangeAttachFile.title = att.title;

                SC_DB.SubmitChanges();
                result = 1;
            }
            catch
            {
            }
            return result;
        }

        public int DeleteAttachFile(AttachFile attachFile)
        {
            int result = 0;
            try
            {
                AttachFile temp = SC_DB.AttachFiles.Where(c => c.attachId == attachFile.attachId).FirstOrDefault();
                SC_DB.AttachFiles.DeleteOnSubmit(temp);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch
            {
            }
            return result;
        }

        public List<AttachFile> getnAttachFile(int n, int skip)
        {
            // Only rows with show set to true, newest attachId first. The first argument, n, is
            // the number of rows skipped and skip is the number taken, so (10, 5) returns the 11th
            // to the 15th.
            return SC_DB.AttachFiles.OrderByDescending(pre => pre.attachId).Where(pre => pre.show == true).Skip(n).Take(skip).ToList();
        }
    }
}
