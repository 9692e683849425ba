/*
 * Repository for PictureCatelogies, using a data context created with each instance. Read methods
 * return materialized lists, or a single row that is null when missing. Write methods return 1 on
 * success and 0 when any exception occurs, and never throw to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopOnline.Models.DAL
{
    public class DAL_PictureCatelogy
    {
        private ShopOnlineDBDataContext SC_DB;

        public DAL_PictureCatelogy()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<PictureCatelogy> getListPictureCatelogy()
        {
            return SC_DB.PictureCatelogies.ToList();
        }
        public List<PictureCatelogy> getListPictureCatelogyIsShow()
        {
            return SC_DB.PictureCatelogies.Where(c => c.show == true).ToList();
        }
        public PictureCatelogy getPictureCatelogyById(int catelogyId)
        {
            return SC_DB.PictureCatelogies.Where(c => c.pictureCatelogyId == catelogyId).FirstOrDefault();
        }
        /// <summary>
        /// Nothing in this document's controllers calls this method; they insert through
        /// db.PictureCatelogys_add.
        /// </summary>
        public int CreatePictureCatlogy(PictureCatelogy cate)
        {
            int result = 0;
            try
            {
                SC_DB.PictureCatelogies.InsertOnSubmit(cate);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            { SC_DB = new ShopOnlineDBDataContext(); }
            return result;
        }
        public int EditCatlogy(PictureCatelogy cate)
        {
            int result = 0;
            try
            {
                // An unknown id leaves DB null; the next line then throws, and the method returns
                // 0.
                PictureCatelogy DB = SC_DB.PictureCatelogies.Where(c => c.pictureCatelogyId == cate.pictureCatelogyId).FirstOrDefault();
                // Copies title, curent, description, imagePath and show; the key is not changed.
                DB.title = cate.title;
                DB.curent = cate.curent;
                DB.description = cate.description;
                DB.imagePath = cate.imagePath;
                DB.show = cate.show;
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            {
            }
            return result;
        }
        public int DeleteCatelogy(PictureCatelogy cate)
        {
            int result = 0;
            try
            {
                // The row is fetched again through this context because the argument may be
                // tracked by a different context.
                PictureCatelogy DB = SC_DB.PictureCatelogies.Where(c => c.pictureCatelogyId == cate.pictureCatelogyId).FirstOrDefault();
               SC_DB.PictureCatelogies.DeleteOnSubmit(DB);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
