/*
 * Read-only LINQ to SQL access to the Devices table through one data context per instance. It
 * offers all devices, shown devices, lookup by id and paged shown devices ordered by Id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ShopOnline.Models.DAL
{
    public class DAL_Device
    {
        private ShopOnlineDBDataContext SC_DB;

        public DAL_Device()
          {
              SC_DB = new ShopOnlineDBDataContext();
          }



        public List<Device> getListDevice()
          {
              return
                   (from d in SC_DB.Devices
                    select d).ToList<Device>();
          }
        /// <summary>
        /// Returns only rows whose Show is true; an empty list when none match.
        /// </summary>
        public List<Device> getListDeviceIsShow()
          {
              return
                   (from d in SC_DB.Devices where d.Show == true
                    select d).ToList<Device>();
          }

        /// <summary>
        /// Returns null when no device has that Id.
        /// </summary>
        public Device getDeviceById(int DeviceId)
        {
            return
                    (from c in SC_DB.Devices
                     where c.Id == DeviceId
                     select c).FirstOrDefault<Device>();
        }

        /// <summary>
        /// n is the number of rows skipped and skip is the number taken. For example, n = 10 and
        /// skip = 5 returns the 11th to 15th shown devices by ascending Id.
        /// </summary>
        public List<Device> getNDevicePaging(int n, int skip)
        {
            return
                (from d in SC_DB.Devices
                 orderby d.Id 
                 where d.Show == true
                 select d).Skip(n).Take(skip).ToList<Device>();              
        }
    }
}
