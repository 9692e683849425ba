/*
 * Reads and writes attachment categories through a LINQ to SQL data context owned by each
 * instance, and builds per-category views of the files marked as shown. The create, edit and
 * delete methods return 1 after SubmitChanges succeeds and 0 if anything in their block throws, so
 * callers never see the exception.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using ShopOnline.Models.Entities;
namespace ShopOnline.Models.DAL
{
   public class DAL_AttachCatelogy
    {
        private ShopOnlineDBDataContext SC_DB;
        public DAL_AttachCatelogy()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<AttachCatelogy> getListAttachCatelogy()
        {
            return SC_DB.AttachCatelogies.ToList<AttachCatelogy>();
        }
        public List<AttachCatelogy> getListAttachCatelogyIsShow()
        {
            return SC_DB.AttachCatelogies.Where(c => c.show == true).ToList<AttachCatelogy>();
        }
        public AttachCatelogy getAttachCatelogyById(int catelogyId)
        {
            return SC_DB.AttachCatelogies.Where(c => c.attachCatelogyId == catelogyId).FirstOrDefault();
        }
        public int CreateAttachCatlogy(AttachCatelogy cate)
        {
            int result = 0;
            try
            {
                SC_DB.AttachCatelogies.InsertOnSubmit(cate);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch { }
            return result;
        }
        public int EditAttachCatlogy(AttachCatelogy cate)
        {
            int result = 0;
            try
            {
                // If no category has that id, FirstOrDefault returns null and the next assignment
                // throws, so the method returns 0.
                AttachCatelogy att = SC_DB.AttachCatelogies.Where(c => c.attachCatelogyId == cate.attachCatelogyId).FirstOrDefault();
                att.description = cate.description;
                att.show = cate.show;
                att.title = cate.title;
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch { }
            return result;
        }
        public int DeleteAttachCatelogy(AttachCatelogy cate)
        {
            int result = 0;
            try
            {
                AttachCatelogy att = SC_DB.AttachCatelogies.Where(c => c.attachCatelogyId == cate.attachCatelogyId).FirstOrDefault();
                // With no matching row att is null and the delete fails, so the method returns 0.
                SC_DB.AttachCatelogies.DeleteOnSubmit(att);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch { }
            return result;
        }
        public List<AttachFile> GetListFileByCatelogy(int id)
        {
            // Only files flagged show are returned, so a category whose files are all hidden
            // yields an empty list.
            List<AttachFile> lst = SC_DB.AttachFiles.Where(a => a.attachCatelogyId == id && a.show == true).ToList<AttachFile>();
            return lst;
        }
        public List<AttachCatelogy> getTopnAttachCatelogy(int n)
        {
            // No ordering is applied, so which n categories come back depends on the database's
            // row order; n of 0 gives an empty list.
            return SC_DB.AttachCatelogies.Skip(0).Take(n).ToList<AttachCatelogy>();
        }
        public List<AttachView> getListAttachView() 
        {
            // Every category is included whatever its show flag, and each one costs a separate
            // file query through GetListFileByCatelogy.
            List<AttachCatelogy> lstcate = SC_DB.AttachCatelogies.ToList<AttachCatelogy>();
            List<AttachView> lstView = new List<AttachView>();
            AttachView attView;
            foreach (AttachCatelogy att in lstcate)
            {
                attView = new AttachView();
                attView.AttCate = att;
                List<AttachFile> lstFile = GetListFileByCatelogy(att.attachCatelogyId);
                attView.Listatt = lstFile;
                lstView.Add(attView);
            }
            return lstView;
        }
    }
}
