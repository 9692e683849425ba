/*
 * Answers Project queries against its own ShopOnlineDBDataContext, returning either a list or a
 * single record and never writing.
 */
using System.Collections.Generic;
using System.Linq;
namespace ShopOnline.Models.DAL
{
   public class DAL_Project
    {
        private ShopOnlineDBDataContext SC_DB;
       
        public DAL_Project()
        {
            SC_DB = new ShopOnlineDBDataContext();
           
        }
        public List<Project> getListProject()
        {
            return SC_DB.Projects.ToList();
        }
        public List<Project> getListProjectShow()
        {
            // Only visible projects are returned, lowest Priority value first.
            List<Project> list = (from c in SC_DB.Projects
                                 where c.Show == true
                                 orderby c.Priority
                                 select c).ToList();

            return list;
        }
        public Project getProjectById(int ProjectId)
        {
            // Returns null when no project has the id.
            return SC_DB.Projects.Where(c => c.Id == ProjectId).FirstOrDefault();
        }
        public Project getTop1Project()
        {
            // The newest visible project by Id, or null when none is visible.
            Project projectnew = SC_DB.Projects .OrderByDescending(p=>p.Id).Where(p=>p.Show==true).FirstOrDefault();
           
             return projectnew;
        }
        public List<Project> getTop8Project()
        {
            // Skips the newest visible project and returns at most the next three by descending
            // Id, so visible ids 10, 9, 7, 5, 3 give 9, 7, 5.
            List<Project> list = SC_DB.Projects.OrderByDescending(p => p.Id).Where(p => p.Show == true).Skip(1).Take(3).ToList();
           return list;
        }
        public List<Project> getListTop1Project()
        {
             
            // Makes the same pick as getTop1Project but wraps it in a list of zero or one item.
            List<Project> list = SC_DB.Projects.OrderByDescending(c => c.Id).Where(c => c.Show == true).Take(1).ToList();
             
            return list;
        }

        public List<Project> getListPrejectByCateId(int  cateId)
        {
            // Visible projects of one category, lowest priority first; a category with no visible
            // projects gives an empty list.
            List<Project> plist = SC_DB.Projects.OrderBy(p => p.Priority).Where(p=>p.Show==true && p.ProjectCatelogy==cateId).ToList();
            return plist;

        }

    }
}
