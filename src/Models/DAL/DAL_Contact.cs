/*
 * Provides LINQ to SQL access to the Contacts table through one data context per DAL_Contact
 * instance. Reads return lists or single rows, with FirstOrDefault giving null when nothing
 * matches. The create, edit and delete methods return 1 on success and 0 when anything throws, and
 * they discard the exception. getContact serves pages that need exactly one record and returns a
 * blank object instead of null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ShopOnline.Models.DAL
{
    public class DAL_Contact
    {
        /// <summary>
        /// Entities read through this context stay tracked by it, so changes made to them by
        /// callers are saved by its SubmitChanges.
        /// </summary>
        private ShopOnlineDBDataContext SC_DB;

        public DAL_Contact()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }



        public List<Contact> getListContact()
        {
            return
                 (from c in SC_DB.Contacts
                  select c).ToList<Contact>();
        }

        /// <summary>
        /// Returns null when no row has that contactId.
        /// </summary>
        public Contact getContactById(int contact)
        {
            return
                    (from c in SC_DB.Contacts
                     where c.contactId == contact
                     select c).FirstOrDefault<Contact>();
        }

        /// <summary>
        /// Returns 1 after a successful insert. Any exception from InsertOnSubmit or SubmitChanges
        /// is swallowed and 0 is returned.
        /// </summary>
        public int CreateContact(Contact contact)
        {
            int success = 0;
            try
            {
                SC_DB.Contacts.InsertOnSubmit(contact);
                SC_DB.SubmitChanges();
                success = 1;
            }
            catch
            {

            }
            return success;
        }

        public int EditContact(Contact con)
        {
            int success = 0;
            try
            {
                Contact contact = (from c in SC_DB.Contacts
                              where c.contactId == con.contactId
                              select c).FirstOrDefault<Contact>();
                // If no row matched, contact is null here, and the NullReferenceException is
                // caught, giving 0.
                contact.abbrev = con.abbrev;
                contact.address = con.address;
                contact.companyName = con.companyName;
                contact.email = con.email;
                contact.fax = con.fax;
                contact.phone = con.phone;
                contact.website = con.website;
               SC_DB.SubmitChanges();
                success = 1;
            }
            catch
            {

            }
            return success;
        }

        public int DeleteContact(Contact con)
        {
            int success = 0;
            try
            {
                Contact contact = (from c in SC_DB.Contacts
                                   where c.contactId == con.contactId
                                   select c).FirstOrDefault<Contact>();
                // A null contact makes DeleteOnSubmit throw; the catch turns that into 0.
                SC_DB.Contacts.DeleteOnSubmit(contact);
                SC_DB.SubmitChanges();
                success = 1;
            }
            catch
            {

            }
            return success;
        }


        public Contact getContact()
        {
            Contact cont = new Contact();
            // Loads the whole table just to count it. An empty table gives a new, unsaved Contact
            // with every text field set to "".
            if (this.getListContact().Count > 0)
            {
                // There is no orderby, so the row returned is whichever one the database yields
                // first.
                cont = (from c in SC_DB.Contacts
                        select c).FirstOrDefault<Contact>();
            }
            else
            {
                cont.companyName = "";
                cont.abbrev = "";
                cont.address = "";
                cont.email = "";
                cont.fax = "";
                cont.phone = "";
                cont.website = "";
            }
            return cont;
        }
 
    
    }
}
