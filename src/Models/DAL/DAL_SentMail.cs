/*
 * Repository for SentMails on a data context created with each instance. It lists rows, finds one
 * by sendmailId (null when missing), and inserts, updates or deletes. Each write returns 1 on
 * success and 0 on any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopOnline.Models.DAL
{
    public class DAL_SentMail
    {
        private ShopOnlineDBDataContext SC_DB;

        public DAL_SentMail()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }

        public List<SentMail> getListSentMail()
        {
            return SC_DB.SentMails.ToList();
        }
        public SentMail getSentMaileById(int sentMail)
        {
            return SC_DB.SentMails.Where(c => c.sendmailId == sentMail).FirstOrDefault();
        }
        public int CreateSentMail(SentMail sentMail)
        {
            int result = 0;
            try
            {
                // If SubmitChanges fails, the object stays queued on this context because the
                // context is not replaced here.
                SC_DB.SentMails.InsertOnSubmit(sentMail);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            { }
            return result;
        }

        public int EditSentMail(SentMail sen)
        {
            int result = 0;
            try
            {
                // An unknown sendmailId gives null, so the first assignment throws and the method
                // returns 0.
                SentMail DB = SC_DB.SentMails.Where(c => c.sendmailId == sen.sendmailId).FirstOrDefault();
                // Copies eight fields: address, body, dateSent, email, name, phone, show and
                // title.
                DB.address = sen.address;
                DB.body = sen.body;
                DB.dateSent = sen.dateSent;
                DB.email = sen.email;
                DB.name = sen.name;
                DB.phone = sen.phone;
                DB.show = sen.show;
                DB.title = sen.title;
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            {
            }
            return result;
        }
        public int DeleteSentMail(SentMail sen)
        {
            int result = 0;
            try
            {
                // Looks the row up in this context before deleting it, because DeleteOnSubmit
                // needs an object this context tracks.
                SentMail c = SC_DB.SentMails.Where(x => x.sendmailId == sen.sendmailId).FirstOrDefault();
                SC_DB.SentMails.DeleteOnSubmit(c);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
