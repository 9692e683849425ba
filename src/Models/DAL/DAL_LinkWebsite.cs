/*
 * Reads link rows through its own data context: all of them ordered by Priority, or one by Id,
 * with null when no row matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace ShopOnline.Models.DAL
{
    public class DAL_LinkWebsite
    {
        private ShopOnlineDBDataContext SC_DB;

        public DAL_LinkWebsite()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<LinkWebsite> getListLinkWebsite()
        {
            return SC_DB.LinkWebsites.OrderBy(l => l.Priority).ToList();
        }
        public LinkWebsite getLinkWebsiteById(int LinkWebsiteId)
        {
            return SC_DB.LinkWebsites.Where(c => c.Id == LinkWebsiteId).FirstOrDefault();
        }
    }
}
