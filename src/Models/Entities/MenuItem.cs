/*
 * Pairs one Catelogy with a list of Press rows. The empty constructor leaves both null until a
 * caller sets them.
 */
using System.Collections.Generic;

namespace ShopOnline.Models.Entities
{
    public class MenuItem
    {
        private Catelogy catelogy;
        public Catelogy Catelogy
        {
            get { return catelogy; }
            set { catelogy = value; }
        }
        private List<Press> listPress;
        public List<Press> ListPress
        {
            get { return listPress; }
            set { listPress = value; }
        }
        public MenuItem()
        {
        }
    }
}
