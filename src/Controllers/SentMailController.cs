/*
 * Stores contact messages as SentMail records and lets authenticated users manage them, while the
 * contactus actions are open to everyone. The admin actions, each marked [Authorize], list, show,
 * create, edit and delete records through DAL_SentMail. The public contactus form saves the
 * visitor's message, then mails its details through SendMail to the address in the ContactMailTo
 * app setting. Both contactus views get the site's contact data through ViewData["contact"].
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using System.Web.Mail;
using SFI.Web.Mail;


namespace ShopOnline.Controllers
{
    /// <summary>
    /// There is no class-level [Authorize]: access is set per action, so an action added without
    /// the attribute is reachable by anonymous visitors.
    /// </summary>
    public class SentMailController : Controller
    {
        private DAL_SentMail sendmailRepository;
        private ShopOnlineDBDataContext db;
        private DAL_Contact contactRepository;

        public SentMailController()
        {
            sendmailRepository = new DAL_SentMail();
            db=new ShopOnlineDBDataContext ();
            contactRepository = new DAL_Contact();
        }

        [Authorize]
        public ActionResult AdminListSendMail()
        {
            List<SentMail> li = sendmailRepository.getListSentMail();
            return View(li);
        }

        [Authorize]
        public ActionResult Details(int id)
        {
            SentMail sentmail = sendmailRepository.getSentMaileById(id);
            return View(sentmail);
        }

        [Authorize]
        public ActionResult Create()
        {
            return View();
        } 

        [Authorize]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                SentMail sentmail = new SentMail();
                sentmail.address = collection["address"];
                sentmail.body = collection["body"];
                // dateSent is stamped with the server's local time, not taken from the form.
                sentmail.dateSent = System.DateTime.Now;
                sentmail.email = collection["email"];
                sentmail.name = collection["name"];
                sentmail.phone = collection["phone"];
                sentmail.title = collection["title"];
                String tam = collection["show"];
                // Only the exact string "false" hides the record; a missing field gives show true.
                if (tam == "false")
                    sentmail.show = false;
                else sentmail.show = true;
                sendmailRepository.CreateSentMail(sentmail);
                return RedirectToAction("AdminListSendMail");
            }
            catch
            {
                return View();
            }
        }

        [Authorize]
        public ActionResult Edit(int id)
        {
            SentMail sentmail = sendmailRepository.getSentMaileById(id);
            return View(sentmail);
        }

        [Authorize]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // The stored record is loaded, every field is overwritten from the form, and
                // dateSent is restamped with the current time, replacing the original send time.
                SentMail sentmail = sendmailRepository.getSentMaileById(id);
                sentmail.address = collection["address"];
                sentmail.body = collection["body"];
                sentmail.dateSent = System.DateTime.Now;
                sentmail.email = collection["email"];
                sentmail.name = collection["name"];
                sentmail.phone = collection["phone"];
                sentmail.title = collection["title"];
                String tam = collection["show"];
                if (tam == "false")
                    sentmail.show = false;
               else sentmail.show = true;
                sendmailRepository.EditSentMail(sentmail);
                return RedirectToAction("AdminListSendMail");
            }
            catch (Exception ex)
            {
                // The error message goes into ModelState and the stored record is reloaded for the
                // form, so posted edits are not shown back.
                ModelState.AddModelError("", ex.Message);
                return View(sendmailRepository.getSentMaileById(id));
            }
        }

        [Authorize]
        public ActionResult Delete(int id)
        {

            SentMail sentmail = sendmailRepository.getSentMaileById(id);
            return View(sentmail);

        }

        [Authorize]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                SentMail sentmail = sendmailRepository.getSentMaileById(id);
                sendmailRepository.DeleteSentMail(sentmail);
                return RedirectToAction("AdminListSendMail");
            }
            catch
            {
                // A failed delete re-renders the confirmation view with no model.
                return View();
            }
        }

        
        
      
        /// <summary>
        /// Public action: renders the contact form with the contact data from DAL_Contact.
        /// </summary>
        public ActionResult contactus()
        {
            var lic = contactRepository.getContact();
            ViewData["contact"] = lic;

            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult contactus(FormCollection collection)
        {
            try
            {
                SentMail model = new SentMail();
                model.address = collection["address"];
                model.body = collection["body"];
                model.dateSent = System.DateTime.Now;
                model.email = collection["email"];
                model.name = collection["name"];
                model.phone = collection["phone"];
                model.title = collection["title"];
                String tam = collection["show"];
                // Messages from the public form are always stored with show set to true.
                model.show = true;
                // The record is saved before the mail is sent, so if sending throws, the message
                // stays stored and the catch shows the error.
                sendmailRepository.CreateSentMail(model);
                // The recipient and the sender's user name and password come from appSettings; the
                // visitor's name fills both the name and the company arguments.
                SendMail(ConfigurationManager.AppSettings["ContactMailTo"], ConfigurationManager.AppSettings["ContactMailUser"], ConfigurationManager.AppSettings["ContactMailPassword"], model.name , model.name , model.address, model.email, model.phone, model.body);

                // The contact data is loaded again because the same view is returned rather than a
                // redirect, and that view reads ViewData["contact"].
                var lic = contactRepository.getContact();
                ViewData["contact"] = lic;
               

                return View();
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                var lic = contactRepository.getContact();
                ViewData["contact"] = lic;
                return View();
            }
        }

    
    /// <summary>
    /// Builds a plain-text body of labelled lines, with contentMessage under two labels, and sends
    /// it through MailSender.SendGmail. The subject is a fixed prefix plus the name: name "Sales"
    /// gives "[SAMPLESITE] - Thong Tin Lien He Sales".
    /// </summary>
    public void SendMail(string toMail,string username , string password, string name, string company, string address, string email, string tel, string contentMessage)
    {
        string content = "Tên : " + name + "\n";
        content += "Company : " + company + "\n";
        content += "Address : " + address + "\n";
        content += "E-mail : " + email + "\n";
        content += "ContentMessage : " + contentMessage + "\n";
        content += "Tel : " + tel + "\n";
        content += "Noi Dung : " + contentMessage + "\n";
        string subject = "[SAMPLESITE] - Thong Tin Lien He " + name;
        SFI.Web.Mail.MailSender.SendGmail(username, password, toMail, subject, content, System.Web.Mail.MailFormat.Text, string.Empty);
    }


    }
    

}
