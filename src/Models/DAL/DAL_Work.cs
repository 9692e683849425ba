/*
 * Reads works through its own data context: all of them by ascending Priority, one by Id with null
 * when none matches, and the first n shown ones.
 */
using System.Collections.Generic;
using System.Linq;

namespace ShopOnline.Models.DAL
{
    public class DAL_Work
    {
        private ShopOnlineDBDataContext SC_DB;

        public DAL_Work()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<Work> getListWork()
        {
            return SC_DB.Works.OrderBy(w => w.Priority).ToList();
        }
        public Work getWorkById(int WorkId)
        {
            return SC_DB.Works.Where(c => c.Id == WorkId).FirstOrDefault();
        }
        public List<Work> getTopNWork(int n)
        {
            // Rows with Show false or NULL are skipped. For n = 3 the result has at most three
            // works, with the lowest priorities first.
            return SC_DB.Works.OrderBy(w => w.Priority).Where(w => w.Show == true).Take(n).ToList();
        }
    }
}
