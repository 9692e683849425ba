/*
 * Edits the company contact details and shows them to visitors. The admin actions carry
 * [Authorize] one by one, while contact and Info610UserControl are public and both show the single
 * record from getContact, which is a blank Contact when the table is empty. Writes go through
 * DAL_Contact, whose methods return 1 or 0 instead of throwing. The controller ignores that
 * result, so a save that fails inside the DAL still redirects to the list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using ShopOnline.Models;
using ShopOnline.Models.DAL;

namespace ShopOnline.Controllers
{
    public class ContactController : Controller
    {
        /// <summary>
        /// One DAL instance per controller, and so one data context per request; Edit relies on
        /// loading and saving through the same context.
        /// </summary>
        DAL_Contact contactRepository;

        public ContactController()
        {
            contactRepository = new DAL_Contact();
        }

        //
        // GET: /Contact/
        // admin/Contact
        [Authorize]
        public ActionResult AdminListContact()
        {
            List<Contact> listContact = contactRepository.getListContact();
            return View(listContact);
        }

        //
        // GET: /Contact/Details/5

        [Authorize]
        public ActionResult Details(int id)
        {
            Contact contact = contactRepository.getContactById(id);
            return View(contact);
        }

        //
        // GET: /Contact/Create

        [Authorize]
        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Contact/Create
        [Authorize]
        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                // Copies seven form fields into a new Contact; any field missing from the form
                // stays null.
                Contact contact = new Contact();
                contact.abbrev = collection["abbrev"];
                contact.address = collection["address"];
                contact.companyName = collection["companyName"];
                contact.email = collection["email"];
                contact.fax = collection["fax"];
                contact.phone = collection["phone"];
                contact.website = collection["website"];
                contactRepository.CreateContact(contact);
                return RedirectToAction("AdminListContact");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /Contact/Edit/5

        [Authorize]
        public ActionResult Edit(int id)
        {
            Contact contact = contactRepository.getContactById(id);
            return View(contact);
        }

        //
        // POST: /Contact/Edit/5

        [Authorize]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // The contact is loaded through the repository's context, so it is tracked there,
                // and the changes below are saved by EditContact's SubmitChanges.
                Contact contact = contactRepository.getContactById(id);
                contact.abbrev = collection["abbrev"];
                contact.address = collection["address"];
                contact.companyName = collection["companyName"];
                contact.email = collection["email"];
                contact.fax = collection["fax"];
                contact.phone = collection["phone"];
                contact.website = collection["website"];
                // EditContact queries the same context by contactId and, through LINQ to SQL
                // identity tracking, gets this same object back, so its field copies are no-ops
                // before the save.
                contactRepository.EditContact(contact);
                return RedirectToAction("AdminListContact");
            }
            catch
            {
                Contact contact = contactRepository.getContactById(id);
                return View(contact);
            }
        }

        //
        // GET: /Contact/Delete/5

        [Authorize]
        public ActionResult Delete(int id)
        {
            Contact contact = contactRepository.getContactById(id);
            return View(contact);
        }

        //
        // POST: /Contact/Delete/5

        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                Contact contact = contactRepository.getContactById(id);
                contactRepository.DeleteContact(contact);
                return RedirectToAction("AdminListContact");
            }
            catch (Exception ex)
            {
                // The empty key makes the message a model-level error, and the record is reloaded
                // so the delete view can show it.
                ModelState.AddModelError("", ex.Message);
                return View(contactRepository.getContactById(id));
            }
        }

        //
        //GET:Contact/contact
        public ActionResult contact()
        {
            Contact cont = contactRepository.getContact();
            return View(cont);
        }

        /// <summary>
        /// Public; renders the same contact data as contact() through a different view.
        /// </summary>
        public ActionResult Info610UserControl()
        {
            Contact cont = contactRepository.getContact();
            return View(cont);
        }

        
    }
}
