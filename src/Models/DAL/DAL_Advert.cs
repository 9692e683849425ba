/*
 * Reads adverts through its own data context: all of them by ascending Priority, one by Id with
 * null when none matches, and the first n shown ones.
 */
using System.Collections.Generic;
using System.Linq;

namespace ShopOnline.Models.DAL
{
    public class DAL_Advert
    {
        private ShopOnlineDBDataContext SC_DB;

        public DAL_Advert()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<Advert> getListAdvert()
        {
            return SC_DB.Adverts.OrderBy(a => a.Priority).ToList();
        }
        public Advert getAdvertById(int AdvertId)
        {
            return SC_DB.Adverts.Where(c => c.Id == AdvertId).FirstOrDefault();
        }
        public List<Advert> getTopnAdvert(int n)
        {
            // Show == true drops both false and NULL rows; an n of zero or less returns an empty
            // list.
            return SC_DB.Adverts.OrderBy(a => a.Priority).Where(a => a.Show == true).Take(n).ToList();
        }
    }
}
