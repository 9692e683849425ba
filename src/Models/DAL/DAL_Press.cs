/*
 * Repository for Presses on its own data context. It offers ordered lists, single lookups, paged
 * and top-n queries, and writes that return 1 or 0. Every list except getListPress returns only
 * rows whose show flag is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopOnline.Models.DAL
{
    public class DAL_Press
    {
        private ShopOnlineDBDataContext SC_DB;

        public DAL_Press()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<Press> getListPress()
        {
            return SC_DB.Presses.OrderBy(a=>a.pressId).ToList();
        }
        public List<Press> getListPressShow()
        {
            // Lower piority values come first; pressId breaks ties in ascending order.
            List<Press> list = SC_DB.Presses.Where(c => c.show == true)
                .OrderBy(c => c.piority)
                .ThenBy(c => c.pressId).ToList();
            return list;
        }
        public Press getPressById(int PressId)
        {
            return SC_DB.Presses.Where(c => c.pressId == PressId).FirstOrDefault();
        }
        public int CreatePress(Press press)
        {
            int result = 0;
            try
            {
                SC_DB.Presses.InsertOnSubmit(press);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            { SC_DB = new ShopOnlineDBDataContext(); }
            return result;
        }
        public int EditCPress(Press pre)
        {
            int result = 0;
            try
            {
                // If pre.pressId matches no row, DB is null and the method returns 0.
                Press DB = SC_DB.Presses.Where(c => c.pressId == pre.pressId).FirstOrDefault();

                // Copies nine fields, including dateCreate, userCreate and viewCount, so the
                // caller must supply all of them, not only the edited ones.
                DB.body = pre.body;
                DB.curent = pre.curent;
                DB.dateCreate = pre.dateCreate;
                DB.description = pre.description;
                DB.imagePath = pre.imagePath;
                DB.piority = pre.piority;
                DB.show = pre.show;
                DB.userCreate = pre.userCreate;
                DB.viewCount = pre.viewCount;


                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            {
            }
            return result;
        }
        public int DeletePress(Press press)
        {
            int result = 0;
            try
            {
                Press DB = SC_DB.Presses.Where(c => c.pressId == press.pressId).FirstOrDefault();

                SC_DB.Presses.DeleteOnSubmit(DB);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Lower piority first, and within the same piority the highest pressId first. Skip(0)
        /// leaves the sequence unchanged; Take(n) keeps at most n rows.
        /// </summary>
        public List<Press> getTopnPress(int n)
        {
            return SC_DB.Presses.OrderBy(pre => pre.piority).ThenByDescending(pre => pre.pressId).Where(pre =>  pre.show == true).Skip(0).Take(n).ToList();
        }
        /// <summary>
        /// Here n is the number of rows skipped and skip is the number taken. For example, n=12 and
        /// skip=6 return the 13th to 18th shown presses, newest pressId first.
        /// </summary>
        public List<Press> get6PressPaging(int n, int skip)
        {
            // First() throws InvalidOperationException when Catelogies has no rows, so this method
            // needs at least one catalog row.
            int id = SC_DB.Catelogies.OrderBy(p => p.catelogyId).Select(p => p.catelogyId).First();

            return SC_DB.Presses.OrderByDescending(pre => pre.pressId).Where(pre => pre.show == true ).Skip(n).Take(skip).ToList();
        }
        /// <summary>
        /// Returns up to 8 shown presses, oldest first, whose dateCreate is on or after that of the
        /// given press. This includes the press itself when it is shown.
        /// </summary>
        public List<Press> getlistPreeBypress(int pressId)
        {
            List<Press> list;
            Press pre = getPressById(pressId);
            if (pre == null)
                return new List<Press>();
                list = SC_DB.Presses.OrderBy(p=>p.dateCreate).Where(p => p.show == true && p.dateCreate>= pre.dateCreate).Take(8).ToList();
            return list;
        }

        public List<Press> getListTop2Press()
        {
            // The two shown presses with the earliest dateCreate.
            List<Press> list = SC_DB.Presses.OrderBy(c => c.dateCreate).Where(c => c.show == true).Take(2).ToList();
            return list;
        }
    }
}
