/*
 * Wraps the Counts table in the same pattern as the other data-access classes. Each instance has
 * its own data context; reads return a list or the first match (null if none), and writes submit
 * at once and return 1, or 0 on any exception.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ShopOnline.Models.DAL
{
    public class DAL_Count
    {
        ShopOnlineDBDataContext SC_DB;

        public DAL_Count()
        {
            this.SC_DB = new ShopOnlineDBDataContext();
        }

        public List<Count> getListCount()
        {
            return SC_DB.Counts.ToList();
        }

        public Count getCountById(int CountId)
        {
            return SC_DB.Counts.Where(c => c.Id == CountId).FirstOrDefault();
        }

        public int CreateCount(Count count)
        {
            int result = 0;
            try
            {
                SC_DB.Counts.InsertOnSubmit(count);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch
            {
            }
            return result;
        }

        public int EditCount(Count cou)
        {
            int result = 0;
            try
            {
                Count ChangeCount = SC_DB.Counts.Where(c => c.Id == cou.Id).FirstOrDefault();
                // Only visited is copied from the argument; the stored row's other columns are
                // left as they are.
                ChangeCount.visited = cou.visited;

                SC_DB.SubmitChanges();
                result = 1;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Works on the Contacts table, not Counts: it finds the row by contactId and deletes it
        /// through the same context, returning 0 if the lookup or the submit throws.
        /// </summary>
        public int DeleteContact(Contact con)
        {
            int result = 0;
            try
            {
                Contact temp = SC_DB.Contacts.Where(c => c.contactId == con.contactId).FirstOrDefault();
                SC_DB.Contacts.DeleteOnSubmit(temp);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch
            {
            }
            return result;
        }
    }
}
