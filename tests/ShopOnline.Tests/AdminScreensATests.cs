using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using Xunit;

namespace ShopOnline.Tests
{
    /// <summary>Admin screens of Advert, AttachCatelogy, Attach, Catelogy, Contact, Device, LinkWebsite, Partner through HTTP.</summary>
    public class AdminScreensATests
    {
        readonly Site site = new Site();

        static void Redirected(HttpResponseMessage response, string to)
        {
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.EndsWith(to, response.Headers.Location.OriginalString);
        }

        // Creates a row through the Create form (uploading a file into folder when given), finds it on the list,
        // replaces its file through EditImage/EditFile, renames it through Edit, deletes it; checks the list each time.
        void RoundTrip(string ctl, string list, string nameKey, Dictionary<string, string> form, string folder, string ext)
        {
            string name = Site.Unique(ctl), listPath = "/" + ctl + "/" + list;
            string file = folder == null ? null : Site.Unique("f") + ext;
            form[nameKey] = name;
            Redirected(site.PostFile("/" + ctl + "/Create", form, file, new byte[] { 1, 2, 3 }), listPath);
            string html = site.Get(listPath);
            string row = Regex.Escape(name) + "</td>" + (folder == null ? "" : ".*?/Content/" + folder + "/([^\"]*)\"") + ".*?/" + ctl + "/Edit/(\\d+)";
            Match m = Regex.Match(html, row, RegexOptions.Singleline);
            Assert.True(m.Success, html);
            string id = m.Groups[m.Groups.Count - 1].Value;
            Assert.Contains(name, site.Get("/" + ctl + "/Details/" + id));
            if (folder != null)
            {
                Assert.Equal(file, m.Groups[1].Value);
                Assert.True(File.Exists(Path.Combine(Site.ContentFolder, folder, file)));
                string action = folder == "UploadFiles" ? "EditFile" : "EditImage", file2 = Site.Unique("g") + ext;
                Assert.Contains(action + "s\"", site.Get("/" + ctl + "/" + action + "/" + id));
                Redirected(site.PostFile("/" + ctl + "/" + action + "s", new Dictionary<string, string>(), file2, new byte[] { 4 }), "/" + ctl + "/Edit/" + id);
                Assert.True(File.Exists(Path.Combine(Site.ContentFolder, folder, file2)));
                Assert.Contains("/Content/" + folder + "/" + file2, site.Get(listPath));
                File.Delete(Path.Combine(Site.ContentFolder, folder, file));
                File.Delete(Path.Combine(Site.ContentFolder, folder, file2));
            }
            Assert.Contains("name=\"" + nameKey + "\"", site.Get("/" + ctl + "/Edit/" + id));
            form[nameKey] = name + "x";
            Redirected(site.Post("/" + ctl + "/Edit/" + id, form), listPath);
            Assert.Contains(name + "x</td>", site.Get(listPath));
            Assert.Contains(name + "x", site.Get("/" + ctl + "/Delete/" + id));
            Redirected(site.Post("/" + ctl + "/Delete/" + id, new Dictionary<string, string>()), listPath);
            Assert.DoesNotContain(name, site.Get(listPath));
        }

        static Dictionary<string, string> Form(params string[] pairs)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                form[pairs[i]] = pairs[i + 1];
            return form;
        }

        [Fact]
        public void Advert()
        {
            RoundTrip("Advert", "AdminListAdvert", "AdvertName", Form("description", "d", "url", "http://a", "Priority", "2", "show", "true"), "AdvertImages", ".png");
        }

        [Fact]
        public void Device()
        {
            RoundTrip("Device", "AdminListDevice", "DeviceName", Form("description", "d", "Priority", "", "show", "false"), "DeviceImages", ".jpg");
        }

        [Fact]
        public void Partner()
        {
            RoundTrip("Partner", "AdminListPartner", "PartnerName", Form("description", "d", "url", "http://p", "Priority", "3", "show", "true"), "PartnerImages", ".gif");
        }

        [Fact]
        public void Contact()
        {
            RoundTrip("Contact", "AdminListContact", "companyName", Form("abbrev", "ab", "address", "ad", "phone", "1", "fax", "2", "email", "e@x", "website", "w"), null, null);
        }

        [Fact]
        public void LinkWebsite()
        {
            RoundTrip("LinkWebsite", "AdminListLinkWebsites", "LinkName", Form("url", "http://l", "Priority", "1"), null, null);
        }

        [Fact]
        public void AttachCatelogy()
        {
            RoundTrip("AttachCatelogy", "AdminListAttachCatelogy", "title", Form("description", "d", "show", "true"), null, null);
        }

        [Fact]
        public void AttachWithItsCatelogyDropDown()
        {
            AttachCatelogy cate = new AttachCatelogy { title = Site.Unique("ac"), description = "d", show = true };
            Assert.Equal(1, new DAL_AttachCatelogy().CreateAttachCatlogy(cate));
            Assert.Contains("value=\"" + cate.attachCatelogyId + "\">" + cate.title + "<", site.Get("/Attach/Create"));
            RoundTrip("Attach", "AdminListAttach", "title", Form("descrirption", "d", "attachCatelogyId", cate.attachCatelogyId.ToString(), "show", "true"), "UploadFiles", ".pdf");
            Assert.Equal(1, new DAL_AttachCatelogy().DeleteAttachCatelogy(cate));
        }

        [Fact]
        public void CatelogyAndAnEmptyPiorityReshowsTheForm()
        {
            Dictionary<string, string> form = Form("description", "d", "body", "b", "url", "u", "piority", "", "fatherId", "0", "show", "true", "enableModifyChirldren", "true");
            string name = Site.Unique("bad");
            form["catelogyName"] = name;
            HttpResponseMessage response = site.PostFile("/Catelogy/Create", form, null, null);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            string html = response.Content.ReadAsStringAsync().Result;
            Assert.Contains("Create catelogy", html);
            Assert.Contains("<option selected=\"selected\" value=\"0\">Root</option>", html);
            Assert.DoesNotContain(name, site.Get("/Catelogy/AdminListCatelogy"));
            form["piority"] = "4";
            RoundTrip("Catelogy", "AdminListCatelogy", "catelogyName", form, "CatelogyImages", ".jpeg");
        }
    }
}
