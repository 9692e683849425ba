/*
 * Holds one project category together with a list of projects for a view. Both are plain
 * properties over private fields, and the empty constructor leaves both null.
 */
using System.Collections.Generic;

namespace ShopOnline.Models.Entities
{
    public class ProjectView
    {
        private ProjectCatelogy projectCate;

        public ProjectCatelogy ProjectCate
        {
            get { return projectCate; }
            set { projectCate = value; }
        }
        private List<Project> listProject;

        public List<Project> ListProject
        {
            get { return listProject; }
            set { listProject = value; }
        }
        public ProjectView()
        {

        }
    }
}
