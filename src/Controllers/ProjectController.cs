/*
 * Drives the admin pages for Project records and the public project listings. Admin actions read
 * through DAL_Project and write through Projects_add, Projects_update and Projects_delete on the
 * controller's own data context, while DAL_ProjectCatelogy supplies the category list that the
 * create and edit forms need in ViewData["listCatelogy"]. Unlike the device and link forms, most
 * numeric fields here are parsed with no fallback, so a bad value throws and the catch redisplays
 * the form with the error message. Uploader saves images on create, and the EditImage/EditImages
 * pair replaces them later; the public actions filter projects by category or group them under
 * their categories.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using ShopOnline.Models.DAL;
using ShopOnline.Models;
using ShopOnline.Models.Utils;
using ShopOnline.Models.Entities;
namespace ShopOnline.Controllers
{
    public class ProjectController:Controller
    {
        private DAL_Project ProjectRepository;
        private DAL_ProjectCatelogy ProjectcatelogyRepository;
        private ShopOnlineDBDataContext db;
        /// <summary>
        /// Static, so the id set by EditImage is one value shared by every request and user.
        /// </summary>
        private static int Projectcurent = 0;
        public int projectcurent
        {
            get { return ProjectController.Projectcurent; }
            set { ProjectController.Projectcurent = value; }
        }
        public ProjectController()
        {
            ProjectRepository = new DAL_Project();
            ProjectcatelogyRepository = new DAL_ProjectCatelogy();
           
            db = new ShopOnlineDBDataContext();
        }
        [Authorize]
        public ActionResult AdminListProject()
        {
            List<Project> list = ProjectRepository.getListProject();
            return View(list);
        }
        [Authorize]
        public ActionResult Details(int id)
        {
            Project model = ProjectRepository.getProjectById(id);
            return View(model);
        }
        [Authorize]
        public ActionResult Create()
        {
            // The create view needs the category list for choosing a category, so it goes into
            // ViewData; the catch block reloads it for the same reason.
            List<ProjectCatelogy> listCatelogy = ProjectcatelogyRepository.getListProjectCatelogy();
            ViewData["listCatelogy"] = listCatelogy;
            return View();
        } 
        [Authorize]
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Project model = new Project();
                // int.Parse has no fallback here: a missing or non-numeric DateEnd, DateStart,
                // piority or catelogyId throws straight into the catch, and the record is not
                // added.
                model.DateEnd =int.Parse(collection["DateEnd"]);
                model.DateStart = int.Parse(collection["DateStart"]);
                model.Description = collection["Description"];
                model.InvestValue = collection["InvestValue"];
                model.InvesrValueSponsor = collection["InvesrValueSponsor"];
                model.Body = collection["Body"];
                // The priority is read from the form key "piority", while the model property is
                // Priority.
                model.Priority = int.Parse(collection["piority"]);
                model.ProjectCatelogy = int.Parse(collection["catelogyId"]);
                model.ProjectName = collection["ProjectName"];
                model.Sponsor = collection["Sponsor"];
                model.Country = collection["Country"];
                model.Note = collection["Note"];
                string show = collection["show"];
                // As in the other controllers, only the exact string "false" hides the project.
                if (show == "false")
                {
                    model.Show = false;
                }
                else
                {
                    model.Show = true;
                }

                Uploader up = new Uploader();
                up.UploadPath = Server.MapPath("~/Content/ProjectImages");
                up.IsLowerName = false;
                up.IsEncryptName = false;
                up.IsOverwrite = false;
                up.Prefix = "";
                up.Suffix = "";
                up.AllowedExtensions.Add(".jpg");
                up.AllowedExtensions.Add(".jpeg");
                up.AllowedExtensions.Add(".gif");
                up.AllowedExtensions.Add(".png");
                // The upload reads the form field MyFile into Content/ProjectImages, and the
                // project stores the posted file's FileName as its image.
                bool u = up.DoUpload("MyFile");
                model.Image = up.PostedFile.FileName;
              

               db.Projects_add(model.ProjectName,model.Description,model.Body,model.Image,model.InvestValue,model.InvesrValueSponsor,model.DateStart,model.DateEnd,model.Sponsor,model.Country,model.Note,model.Priority,model.Show,model.ProjectCatelogy);
                return RedirectToAction("AdminListProject");
            }
            catch (Exception ex)
            {
                // The exception text appears as a model-level error, and TryUpdateModel binds the
                // posted values onto a new Project, so the form comes back filled in along with
                // the category list.
                ModelState.AddModelError("", ex.Message);
                List<ProjectCatelogy> listCatelogy = ProjectcatelogyRepository.getListProjectCatelogy();
                ViewData["listCatelogy"] = listCatelogy;
                Project model = new Project();
                TryUpdateModel(model);
                return View(model);
            }
        }
        [Authorize]
        public ActionResult Edit(int id)
        {
            List<ProjectCatelogy> listCatelogy = ProjectcatelogyRepository.getListProjectCatelogy();
            ViewData["listCatelogy"] = listCatelogy;
            Project model = ProjectRepository.getProjectById(id);
            return View(model);
        }
        [Authorize]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                // The category id is parsed before the project is loaded, and this value, not
                // model.ProjectCatelogy, is what gets written to the database; both come from the
                // same catelogyId field.
                int catelogyid=int.Parse(collection["catelogyId"]);
                Project model = ProjectRepository.getProjectById(id);
                model.DateEnd = int.Parse(collection["DateEnd"]);
                model.DateStart = int.Parse(collection["DateStart"]);
                model.Description = collection["Description"];
                model.InvestValue = collection["InvestValue"];
                model.InvesrValueSponsor = collection["InvesrValueSponsor"];
                model.Body = collection["Body"];
                model.Priority = int.Parse(collection["piority"]);
                model.ProjectCatelogy =int.Parse(collection["catelogyId"]);
                model.ProjectName = collection["ProjectName"];
                model.Sponsor = collection["Sponsor"];
                model.Country = collection["Country"];
                model.Note = collection["Note"];
                string show = collection["show"];
                if (show == "false")
                {
                    model.Show = false;
                }
                else
                {
                    model.Show = true;
                }

                 
                // The stored Image is passed back unchanged, so editing the text fields never
                // replaces the picture.
                db.Projects_update(model.Id,model.ProjectName,model.Description,model.Body,model.Image,model.InvestValue,model.InvesrValueSponsor,model.DateStart,model.DateEnd,model.Sponsor,model.Country,model.Note,model.Priority,model.Show,catelogyid);
                return RedirectToAction("AdminListProject");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("", ex.Message);
                // Reloads the category list and the stored project, then lays the posted values
                // over them, so the user keeps their input alongside the error.
                ViewData["listCatelogy"] = ProjectcatelogyRepository.getListProjectCatelogy();
                Project model = ProjectRepository.getProjectById(id);
                TryUpdateModel(model);
                return View(model);
            }
        }
        [Authorize]
        public ActionResult Delete(int id)
        {
            Project model = ProjectRepository.getProjectById(id);
            return View(model);
        }
        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                Project model = ProjectRepository.getProjectById(id);
                 
                db.Projects_delete(model.Id);
                return RedirectToAction("AdminListProject");
            }
            catch
            {
                // On any exception the confirmation view is returned with no model.
                return View();
            }
        }
        [Authorize]
        public ActionResult EditImage(int id)
        {
            try
            {
                // Stores the id in the shared static field, then loads the project; an exception
                // sends the user back to the admin list.
                projectcurent = id;
                Project Model = ProjectRepository.getProjectById(id);
                return View(Model);
            }
            catch (Exception ex)
            {
                return RedirectToAction("AdminListProject");
            }
        }
        [Authorize]
        [HttpPost]
        public ActionResult EditImages(int id)
        {
            try
            {
                Project Model = ProjectRepository.getProjectById(id);
                Uploader up = new Uploader();
                up.UploadPath = Server.MapPath("~/Content/ProjectImages");
                up.IsLowerName = false;
                up.IsEncryptName = false;
                up.IsOverwrite = false;
                up.Prefix = "";
                up.Suffix = "";
                up.AllowedExtensions.Add(".jpg");
                up.AllowedExtensions.Add(".jpeg");
                up.AllowedExtensions.Add(".gif");
                up.AllowedExtensions.Add(".png");
                bool u = up.DoUpload("MyFile");
                // A failed upload returns to the EditImage page without changing the record;
                // exceptions do the same through the catch.
                if (!u)
                    return RedirectToAction("EditImage", new { id = id });

                string filename = up.PostedFile.FileName;

                // Every field except the image is written back from the loaded project, so only
                // the picture changes before the user returns to the Edit page.
                db.Projects_update(Model.Id,Model.ProjectName,Model.Description,Model.Body,filename,Model.InvestValue,Model.InvesrValueSponsor,Model.DateStart,Model.DateEnd,Model.Sponsor,Model.Country,Model.Note,Model.Priority,Model.Show,Model.ProjectCatelogy);
                return RedirectToAction("Edit", new { id = id });
            }
            catch(Exception ex)
            {
                return RedirectToAction("EditImage", new { id = id});
            }
        }
        /// <summary>
        /// A public page that passes every project, including hidden ones, through
        /// ViewData["listProject"].
        /// </summary>
        public ActionResult ListProject()
        {
            List<Project> list = ProjectRepository.getListProject();
            ViewData["listProject"] = list;
            return View();
        }
        public ActionResult ListProjectByCate(int cateId)
        {
            
            ProjectCatelogy cate = ProjectcatelogyRepository.getProjectCatelogyById(cateId);
            // An unknown category id gives a 404 before any project query runs.
            if (cate == null)
                return HttpNotFound();
            // Only projects marked Show in this category are listed, lowest priority first, and
            // the category name goes alongside in ViewData["projectcate"].
            List<Project> list = ProjectRepository.getListPrejectByCateId(cateId);
            ViewData["listProjectByCate"] = list;
            ViewData["projectcate"] = cate.ProjectCatelogyName.ToString();
            return View();
        }
        public ActionResult ListAllProject()
        {
            // One ProjectView per category, each holding that category's visible projects, goes to
            // the view under the same ViewData key that ListProject uses.
            List<ProjectView> list = ProjectcatelogyRepository.getListProjectView();
            ViewData["listProject"] = list;
            return View();
        }
    }
}
