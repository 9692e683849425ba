/*
 * Pairs one attachment category with its list of shown files, as filled in by
 * DAL_AttachCatelogy.getListAttachView.
 */
using System.Collections.Generic;
using System.Web;

namespace ShopOnline.Models.Entities
{
    public class AttachView
    {
        private AttachCatelogy attCate;

        public AttachCatelogy AttCate
        {
            get { return attCate; }
            set { attCate = value; }
        }
        private List<AttachFile> listatt;

        public List<AttachFile> Listatt
        {
            get { return listatt; }
            set { listatt = value; }
        }

        public AttachView() { }
    }
}
