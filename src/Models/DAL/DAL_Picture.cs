/*
 * Provides list, lookup, create, update and delete for Picture rows over a LINQ to SQL context
 * held by the instance, with the write methods returning 1 on success or 0 instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
namespace ShopOnline.Models.DAL
{
    public class DAL_Picture
    {
        private ShopOnlineDBDataContext SC_DB;
        public DAL_Picture()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<Picture> getListPicture()
        {
            return SC_DB.Pictures.ToList<Picture>();
        }
        public Picture getPictureById(int PictureId)
        {
            return SC_DB.Pictures.Where(c => c.pictureId == PictureId).FirstOrDefault();
        }
        public int CreatePicture(Picture Picture)
        {
            int result = 0;
            // If the insert fails, the catch replaces the context, discarding the pending insert
            // so a later SubmitChanges on this instance does not retry it.
            try
            {
                SC_DB.Pictures.InsertOnSubmit(Picture);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch { SC_DB = new ShopOnlineDBDataContext(); }
            return result;
        }
        public int EditCatlogy(Picture pre)
        {
            int result = 0;
            try
            {
                // Copies seven editable fields onto the tracked row and leaves pictureId as is; an
                // unknown id leaves cs null, so the first assignment throws and 0 is returned.
                Picture cs = SC_DB.Pictures.Where(c => c.pictureId == pre.pictureId).FirstOrDefault();
                cs.body = pre.body;
                cs.curent = pre.curent;
                cs.description = pre.description;
                cs.imagePath = pre.imagePath;
                cs.show = pre.show;
                cs.title = pre.title;
                cs.url = pre.url;
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch { SC_DB = new ShopOnlineDBDataContext(); }
            return result;
        }
        public int DeletePicture(Picture Picture)
        {
            int result = 0;
            try
            {
                Picture fi = SC_DB.Pictures.Where(c => c.pictureId == Picture.pictureId).FirstOrDefault();
                SC_DB.Pictures.DeleteOnSubmit(fi);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch { }
            return result;
        }
    }
}
