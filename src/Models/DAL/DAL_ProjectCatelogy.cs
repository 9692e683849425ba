/*
 * Reads project categories and builds ProjectView groups that pair each category with its visible
 * projects, which come from a separately built DAL_Project with its own data context.
 */
using System.Collections.Generic;
using System.Linq;
using ShopOnline.Models.Entities;
namespace ShopOnline.Models.DAL
{
   public class DAL_ProjectCatelogy
    {
        private ShopOnlineDBDataContext SC_DB;
        private DAL_Project projectRepository;
        public DAL_ProjectCatelogy()
        {
            SC_DB = new ShopOnlineDBDataContext();
          
            projectRepository = new DAL_Project();
        }
        public List<ProjectCatelogy> getListProjectCatelogy()
        {
            return SC_DB.ProjectCatelogies.ToList();
        }

        public ProjectCatelogy getProjectCatelogyById(int ProjectCatelogyId)
        {
            // Returns null for an unknown id, which ListProjectByCate turns into a 404.
            return SC_DB.ProjectCatelogies.Where(c => c.Id == ProjectCatelogyId).FirstOrDefault();
        }
        public List<ProjectView> getListProjectView()
        {
            List<ProjectView> list = new List<ProjectView>();
            List<ProjectCatelogy> catelogys = getListProjectCatelogy();
            ProjectView pview;

           
            // Runs one project query per category, so the number of database calls grows with the
            // category count; a category with no visible projects still gets an entry with an
            // empty list.
            foreach (ProjectCatelogy cate in catelogys)
            {
            
                pview = new ProjectView();
                pview.ProjectCate = cate;
                pview.ListProject = projectRepository.getListPrejectByCateId(cate.Id);
                list.Add(pview);
            }
            return list;
           
        }
    }
}
