/*
 * Runs admin create, edit and delete screens of several controllers over HTTP, mostly through
 * Site.AdminRoundTrip. Each call is given the controller, its list action, the name field, the
 * extra form fields, and a folder name or null. Some tests first store a category through the DAL
 * classes, so they can check that it shows up in a screen's drop-down. They then post forms that
 * fail validation and confirm nothing reached the list. The class is in the xUnit collection named
 * Contacts, so its tests never run in parallel with any other class of that collection.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using Xunit;

namespace ShopOnline.Tests
{
    /// <summary>Admin screens of Advert, AttachCatelogy, Attach, Catelogy, Contact, Device, LinkWebsite, Partner through HTTP.</summary>
    [Collection("Contacts")]
    public class AdminScreensATests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own Site that has gone
        /// through SignIn.
        /// </summary>
        readonly Site site = new Site().SignIn();

        [Fact]
        public void Advert()
        {
            site.AdminRoundTrip("Advert", "AdminListAdvert", "AdvertName", Site.Form("description", "d", "url", "http://a", "Priority", "2", "show", "true"), "AdvertImages");
        }

        [Fact]
        public void Device()
        {
            // Priority is posted empty and show as false, cases that Advert and Partner don't
            // cover.
            site.AdminRoundTrip("Device", "AdminListDevice", "DeviceName", Site.Form("description", "d", "Priority", "", "show", "false"), "DeviceImages");
        }

        [Fact]
        public void Partner()
        {
            site.AdminRoundTrip("Partner", "AdminListPartner", "PartnerName", Site.Form("description", "d", "url", "http://p", "Priority", "3", "show", "true"), "PartnerImages");
        }

        [Fact]
        public void Contact()
        {
            site.AdminRoundTrip("Contact", "AdminListContact", "companyName", Site.Form("abbrev", "ab", "address", "ad", "phone", "1", "fax", "2", "email", "e@x", "website", "w"), null);
        }

        [Fact]
        public void LinkWebsite()
        {
            site.AdminRoundTrip("LinkWebsite", "AdminListLinkWebsites", "LinkName", Site.Form("url", "http://l", "Priority", "1"), null);
        }

        [Fact]
        public void AttachCatelogy()
        {
            site.AdminRoundTrip("AttachCatelogy", "AdminListAttachCatelogy", "title", Site.Form("description", "d", "show", "true"), null);
        }

        [Fact]
        public void AttachWithItsCatelogyDropDown()
        {
            AttachCatelogy cate = new AttachCatelogy { title = Site.Unique("ac"), description = "d", show = true };
            Assert.Equal(1, new DAL_AttachCatelogy().CreateAttachCatlogy(cate));
            // The category stored through DAL_AttachCatelogy must appear as an option, valued with
            // its new id, on the Attach create page.
            Assert.Contains("value=\"" + cate.attachCatelogyId + "\">" + cate.title + "<", site.Get("/Attach/Create"));
            site.AdminRoundTrip("Attach", "AdminListAttach", "title", Site.Form("descrirption", "d", "attachCatelogyId", cate.attachCatelogyId.ToString(), "show", "true"), "UploadFiles");
            // Without attachCatelogyId, the create page comes back with status 200 and the form
            // shown again.
            HttpResponseMessage noCategory = site.Post("/Attach/Create", Site.Form("title", "t", "descrirption", "d", "show", "true"));
            Assert.Equal(HttpStatusCode.OK, noCategory.StatusCode);
            Assert.Contains("name=\"attachCatelogyId\"", noCategory.Content.ReadAsStringAsync().Result);
            string title = Site.Unique("txt");
            // A one-byte .txt upload is answered with a not-saved message, and its title never
            // appears in the list.
            HttpResponseMessage rejected = site.PostFile("/Attach/Create", Site.Form("title", title, "descrirption", "d", "attachCatelogyId", cate.attachCatelogyId.ToString(), "show", "true"), title + ".txt", new byte[] { 1 });
            Assert.Equal(HttpStatusCode.OK, rejected.StatusCode);
            Assert.Contains("The file was not saved", rejected.Content.ReadAsStringAsync().Result);
            Assert.DoesNotContain(title, site.Get("/Attach/AdminListAttach"));
            // The category created above is removed again, which must return 1.
            Assert.Equal(1, new DAL_AttachCatelogy().DeleteAttachCatelogy(cate));
        }

        [Fact]
        public void CatelogyAndAnEmptyPiorityReshowsTheForm()
        {
            Dictionary<string, string> form = Site.Form("description", "d", "body", "b", "url", "u", "piority", "", "fatherId", "0", "show", "true", "enableModifyChirldren", "true");
            string name = Site.Unique("bad");
            form["catelogyName"] = name;
            // An empty piority makes the create page reappear with status 200 and the Root option
            // (value 0) selected, and nothing is listed. Piority 4 then passes the full round
            // trip.
            HttpResponseMessage response = site.PostFile("/Catelogy/Create", form, null, null);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            string html = response.Content.ReadAsStringAsync().Result;
            Assert.Contains("Create catelogy", html);
            Assert.Contains("<option selected=\"selected\" value=\"0\">Root</option>", html);
            Assert.DoesNotContain(name, site.Get("/Catelogy/AdminListCatelogy"));
            form["piority"] = "4";
            site.AdminRoundTrip("Catelogy", "AdminListCatelogy", "catelogyName", form, "CatelogyImages");

            Catelogy parent = new Catelogy { catelogyName = Site.Unique("parent"), show = true, fartherId = 0 };
            Assert.Equal(1, new DAL_Catelogy().CreateCatlogy(parent));
            form["catelogyName"] = Site.Unique("child");
            form["fatherId"] = parent.catelogyId.ToString();
            form["show"] = "false";
            // A child is created over HTTP with fatherId set to the parent's id and show set to
            // false. It is checked with Site.Redirected against the list page, then read back to
            // confirm that show stayed false.
            Site.Redirected(site.PostFile("/Catelogy/Create", form, null, null), "/Catelogy/AdminListCatelogy");
            Catelogy child = new DAL_Catelogy().getListCatelogy().Single(c => c.catelogyName == form["catelogyName"]);
            Assert.Equal(false, child.show);
            string image = Site.Unique("c") + ".png";
            Site.Redirected(site.PostFile("/Catelogy/EditImages/" + child.catelogyId, Site.Form(), image, new byte[] { 1 }), "/Catelogy/Edit/" + child.catelogyId);
            // Posting only an image to EditImages must keep the child's fartherId, which the form
            // sent as fatherId.
            Assert.Equal(parent.catelogyId, new DAL_Catelogy().getCatelogyById(child.catelogyId).fartherId);
            File.Delete(Path.Combine(Site.ContentFolder, "CatelogyImages", image));
        }
    }
}
