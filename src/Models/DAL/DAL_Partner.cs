/*
 * Read-only queries on Partners through this instance's own ShopOnlineDBDataContext: every row,
 * only rows with Show true, or one row by Id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ShopOnline.Models.DAL
{
  public class DAL_Partner
    {
        private ShopOnlineDBDataContext SC_DB;

        public DAL_Partner()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<Partner> getListPartner()
        {
            return SC_DB.Partners.ToList();
        }
        public List<Partner> getListPartnerIsShow()
        {
            return SC_DB.Partners.Where(c => c.Show == true).ToList();
        }
        public Partner getPartnerById(int PartnerId)
        {
            // FirstOrDefault returns null when no partner has that Id.
            return SC_DB.Partners.Where(c => c.Id == PartnerId).FirstOrDefault();
        }
    }
}
