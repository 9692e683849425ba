/*
 * Serves the admin pages: each GET action renders the view named after it with no model, and each
 * POST action redirects to Index without reading the posted form. The class-level [Authorize]
 * means every action needs a signed-in user.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace ShopOnline.Controllers
{
    /// <summary>
    /// [Authorize] on the class covers every action below, including counting, which has no
    /// attribute of its own.
    /// </summary>
    [Authorize]
    public class AdminController : Controller
    {
        //
        // GET: /Admin/
         [Authorize]
        public ActionResult Index()
        {
            return View();
        }

        //
        // GET: /Admin/Details/5

        public ActionResult Details(int id)
        {
            return View();
        }

        //
        // GET: /Admin/Create

        public ActionResult Create()
        {
            return View();
        }

        //
        // POST: /Admin/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                // The posted FormCollection is never read, so nothing in the try block can throw
                // and the catch below is not reached.
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /Admin/Edit/5

        public ActionResult Edit(int id)
        {
            return View();
        }

        //
        // POST: /Admin/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        //
        // GET: /Admin/Delete/5

        public ActionResult Delete(int id)
        {
            return View();
        }

        //
        // POST: /Admin/Delete/5

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }


        /// <summary>
        /// Renders the counting view with no model; the class-level [Authorize] limits it to
        /// signed-in users.
        /// </summary>
        public ActionResult counting()
        {
            return View();
        }

    }
}
