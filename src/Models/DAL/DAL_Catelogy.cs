/*
 * Data access for categories and their press items over a LINQ to SQL data context that each
 * instance creates and keeps. Query methods return lists filtered by the shown flag, by parent or
 * by category, and FirstOrDefault lookups return null when nothing matches. The create, edit and
 * delete methods return 1 on success and 0 when anything throws, swallowing the exception.
 * getListMenuItem combines the shown-category and shown-press queries into one MenuItem per shown
 * category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ShopOnline.Models.Entities;

namespace ShopOnline.Models.DAL
{
    public class DAL_Catelogy
    {
        /// <summary>
        /// One data context per repository instance; entities loaded through it are tracked, which
        /// EditCatlogy and DeleteCatelogy rely on when they submit changes.
        /// </summary>
        private ShopOnlineDBDataContext SC_DB;


        public DAL_Catelogy()
	{
        SC_DB = new ShopOnlineDBDataContext();
	}

        //Select List catelogy


        public List<Catelogy> getListCatelogy()
        {
            return SC_DB.Catelogies.ToList();
        }

        public List<Catelogy> getListCatelogyIsShow()
        {
            // The last OrderBy sets the order, so shown categories come back sorted by piority.
            return SC_DB.Catelogies.OrderBy(c => c.piority).Where(c => c.show == true).OrderBy(c => c.piority).ToList();
        }

        //Select list catelogy child
        public List<Catelogy> getListCatelogyChild(int CatelogyId)
        {
            // Direct children only, meaning rows whose fartherId equals the given id; deeper
            // levels are not fetched.
            return SC_DB.Catelogies.Where(c => c.fartherId == CatelogyId).ToList<Catelogy>();
        }

        //Select list press by catelogyId
        public List<Press> getListPressByCateId(int CatelogyId)
        {
            return SC_DB.Presses.Where(p => p.catelogyId == CatelogyId).ToList<Press>();
        }
        //Select list press by catelogyId and isShow == true
        public List<Press> getListPressByCateIdIsShow(int CatelogyId)
        {
            // Shown press items of one category, sorted by piority by the final OrderBy.
            return SC_DB.Presses.OrderBy(p => p.dateCreate).Where(p => p.catelogyId == CatelogyId && p.show == true ).OrderBy(p => p.piority).ToList<Press>();
        }
        

        //select catelogybyID
        public Catelogy getCatelogyById(int catelogyId)
        {

            // Returns null when no category has that id.
            return SC_DB.Catelogies.Where(c => c.catelogyId == catelogyId).FirstOrDefault();
        }


        //Crud catelogy


        // Create a new Catelogy
        public Int32 CreateCatlogy(Catelogy cate)
        {
            // Returns 1 after a successful insert; any exception, such as a database constraint
            // failure, is swallowed and 0 is returned.
            Int32 result = 0;
            try
            {
                SC_DB.Catelogies.InsertOnSubmit(cate);
                SC_DB.SubmitChanges();

                result = 1;
            }
            catch
            {

            }
            return result;

        }


        //Edit  catelogy
        public Int32 EditCatlogy(Catelogy cate)
        {
            Int32 result = 0;
            try
            {
                // Loads the tracked row and copies fields onto it; if the id is not found, cateOld
                // is null, the first assignment throws and the method returns 0. catelogyId itself
                // is never changed.
                Catelogy cateOld = SC_DB.Catelogies.Where(c => c.catelogyId == cate.catelogyId).FirstOrDefault();

                cateOld.catelogyName = cate.catelogyName;
                cateOld.body = cate.body;
                cateOld.curent = cate.curent;
                cateOld.description = cate.description;
                cateOld.enableModifyChirldren = cate.enableModifyChirldren;
                cateOld.fartherId = cate.fartherId;
                cateOld.imagePath = cate.imagePath;
                cateOld.piority = cate.piority;
                cateOld.show = cate.show;
                cateOld.url = cate.url;

                SC_DB.SubmitChanges();

                result = 1;
            }
            catch
            {

            }
            return result;

        }
        //delete  catelogy
        public Int32 DeleteCatelogy(Catelogy cate)
        {
            Int32 result = 0;
            try
            {
                // The row is re-read by id from this context so DeleteOnSubmit gets an attached
                // entity; a missing id makes DeleteOnSubmit throw on null, giving 0.
                Catelogy cateOld = SC_DB.Catelogies.Where(c => c.catelogyId == cate.catelogyId).FirstOrDefault();

                SC_DB.Catelogies.DeleteOnSubmit(cateOld);

                SC_DB.SubmitChanges();

                result = 1;
            }
            catch
            {

            }
            return result;

        }

        #region
        //Select 5 press by catelogyId, leaving out the given press
        public List<Press> get5ListPressByCateId(int CatelogyId, int pressid)
        {
            // Up to 5 shown items of the category, leaving out pressid, ordered by piority.
            // Example: with 8 shown items including pressid, 7 qualify and the first 5 by piority
            // are returned.
            return SC_DB.Presses.OrderBy(p => p.dateCreate).Where(p => p.catelogyId == CatelogyId && p.show == true && p.pressId != pressid).OrderBy(p => p.piority).Take(5).ToList<Press>();
        }
        public List<Press> get5ListPressNewByCateId()
        {
            // Takes no category: up to 5 shown items across all categories, newest dateCreate
            // first, with piority breaking ties.
            return SC_DB.Presses.OrderByDescending(p => p.dateCreate).ThenBy(p => p.piority).Where(p => p.show == true).Take(5).ToList<Press>();
        }



        #endregion

        //Get List MenuItem
        public List<MenuItem> getListMenuItem()
        {
            List<MenuItem> listMenuItem = new List<MenuItem>();
            List<Catelogy> listCatelogy = getListCatelogyIsShow();
            foreach (Catelogy catelogy in listCatelogy)
            {
                MenuItem menuItem = new MenuItem();
                menuItem.Catelogy = catelogy;
                // One press query runs per shown category, so 3 shown categories cost 4 queries
                // counting the category list.
                List<Press> listpress = getListPressByCateIdIsShow(catelogy.catelogyId);
                menuItem.ListPress = listpress;
                listMenuItem.Add(menuItem);
            }
            return listMenuItem;
        }
    }
}
