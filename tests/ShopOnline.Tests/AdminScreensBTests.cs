using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using Xunit;

namespace ShopOnline.Tests
{
    /// <summary>Admin screens of Picture, PictureCatelogy, Press, Product, ProductCatelogy, Project, SentMail, Works and Admin through HTTP.</summary>
    public class AdminScreensBTests
    {
        readonly Site site = new Site();

        static void Redirected(HttpResponseMessage response, string to)
        {
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.EndsWith(to, response.Headers.Location.OriginalString);
        }

        static Dictionary<string, string> Form(params string[] pairs)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                form[pairs[i]] = pairs[i + 1];
            return form;
        }

        // Creates a row through the Create form (uploading MyFile into folder when given), finds it on the list
        // (name column, then the image column), replaces the image through EditImage, renames the row through Edit,
        // deletes it; checks the list each time.
        void RoundTrip(string ctl, string list, string nameKey, Dictionary<string, string> form, string folder)
        {
            string name = Site.Unique(ctl), listPath = "/" + ctl + "/" + list;
            string file = folder == null ? null : Site.Unique("f") + ".png";
            form[nameKey] = name;
            Redirected(site.PostFile("/" + ctl + "/Create", form, file, new byte[] { 1, 2, 3 }), listPath);
            string html = site.Get(listPath);
            Match m = Regex.Match(html, Regex.Escape(name) + "</td><td>([^<]*)</td>.*?/" + ctl + "/Edit/(\\d+)", RegexOptions.Singleline);
            Assert.True(m.Success, html);
            string id = m.Groups[2].Value;
            Assert.Contains(name, site.Get("/" + ctl + "/Details/" + id));
            if (folder != null)
            {
                Assert.Equal(file, m.Groups[1].Value);
                Assert.True(File.Exists(Path.Combine(Site.ContentFolder, folder, file)));
                string file2 = Site.Unique("g") + ".jpg";
                Assert.Contains("/" + ctl + "/EditImages\"", site.Get("/" + ctl + "/EditImage/" + id));
                Redirected(site.PostFile("/" + ctl + "/EditImages", Form(), file2, new byte[] { 4 }), "/" + ctl + "/Edit/" + id);
                Assert.True(File.Exists(Path.Combine(Site.ContentFolder, folder, file2)));
                Assert.Contains(name + "</td><td>" + file2 + "</td>", site.Get(listPath));
                File.Delete(Path.Combine(Site.ContentFolder, folder, file));
                File.Delete(Path.Combine(Site.ContentFolder, folder, file2));
            }
            Assert.Contains("name=\"" + nameKey + "\" type=\"text\" value=\"" + name + "\"", site.Get("/" + ctl + "/Edit/" + id));
            form[nameKey] = name + "x";
            Redirected(site.Post("/" + ctl + "/Edit/" + id, form), listPath);
            Assert.Contains(name + "x</td>", site.Get(listPath));
            Assert.Contains(name + "x", site.Get("/" + ctl + "/Delete/" + id));
            Redirected(site.Post("/" + ctl + "/Delete/" + id, Form()), listPath);
            Assert.DoesNotContain(name, site.Get(listPath));
        }

        [Fact]
        public void PictureCatelogyAndPictureWithItsDropDown()
        {
            RoundTrip("PictureCatelogy", "AdminListPictureCatelogy", "title", Form("description", "d", "imagePath", "i.png", "show", "false"), null);
            PictureCatelogy cate = new PictureCatelogy { title = Site.Unique("pc"), show = true, curent = false };
            Assert.Equal(1, new DAL_PictureCatelogy().CreatePictureCatlogy(cate));
            Assert.Contains("value=\"" + cate.pictureCatelogyId + "\">" + cate.title + "<", site.Get("/Picture/Create"));
            RoundTrip("Picture", "AdminListPicture", "title", Form("description", "d", "body", "b", "url", "http://u", "pictureCatelogyId", cate.pictureCatelogyId.ToString(), "show", "true"), "UploadImages");
        }

        [Fact]
        public void PressAndAnEmptyPiorityReshowsTheForm()
        {
            Catelogy cate = new Catelogy { catelogyName = Site.Unique("cat"), show = true, fartherId = 0 };
            Assert.Equal(1, new DAL_Catelogy().CreateCatlogy(cate));
            string option = "value=\"" + cate.catelogyId + "\">" + cate.catelogyName + "<", name = Site.Unique("bad"), file = Site.Unique("f") + ".png";
            Assert.Contains(option, site.Get("/Press/Create"));
            Dictionary<string, string> form = Form("title", name, "description", "d", "body", "<b>b</b>", "piority", "", "catelogyId", cate.catelogyId.ToString());
            HttpResponseMessage response = site.PostFile("/Press/Create", form, file, new byte[] { 1 });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains(option, response.Content.ReadAsStringAsync().Result);
            Assert.False(File.Exists(Path.Combine(Site.ContentFolder, "PressImages", file)));
            Assert.DoesNotContain(name, site.Get("/Press/AdminListPress"));
            form["piority"] = "2";
            form["show"] = "true";
            RoundTrip("Press", "AdminListPress", "title", form, "PressImages");
        }

        [Fact]
        public void ProductCatelogyAndProductWithItsDropDown()
        {
            RoundTrip("ProductCatelogy", "AdminListProductCatelogy", "catelogyName", Form("description", "d", "piority", "3", "show", "true"), "Logo");
            ProductCatelogy cate = new ProductCatelogy { catelogyName = Site.Unique("pc"), piority = 1, show = true };
            Assert.Equal(1, new DAL_ProductCatelogy().CreateProductCatlogy(cate));
            Assert.Contains("value=\"" + cate.catelogyId + "\">" + cate.catelogyName + "<", site.Get("/Product/Create"));
            RoundTrip("Product", "AdminListProduct", "productName", Form("description", "d", "information", "i", "QuatityPerUnits", "box", "piority", " 4 ",
                "catelogyId", cate.catelogyId.ToString(), "show", "true", "showAdvert", "false"), "Products");
        }

        [Fact]
        public void ProjectWithItsCatelogyDropDown()
        {
            ProjectCatelogys_addResult cate = new ShopOnlineDBDataContext().ProjectCatelogys_add(Site.Unique("pj"), "d", 1, true).Single();
            Assert.Contains("value=\"" + cate.Id + "\">" + cate.ProjectCatelogyName + "<", site.Get("/Project/Create"));
            RoundTrip("Project", "AdminListProject", "ProjectName", Form("Description", "d", "Body", "b", "InvestValue", "1", "InvesrValueSponsor", "2", "DateStart", "2010",
                "DateEnd", "2012", "Sponsor", "s", "Country", "c", "Note", "n", "piority", "5", "catelogyId", cate.Id.ToString(), "show", "true"), "ProjectImages");
        }

        [Fact]
        public void SentMail()
        {
            RoundTrip("SentMail", "AdminListSendMail", "title", Form("name", "n", "email", "e@x", "phone", "1", "address", "a", "body", "b", "show", "true"), null);
        }

        [Fact]
        public void WorksWithAnEmptyPriority()
        {
            RoundTrip("Works", "AdminListWorks", "WorksName", Form("description", "d", "url", "http://w", "Priority", "", "show", "false"), "WorksImages");
        }

        [Fact]
        public void AdminPagesAfterRegistering()
        {
            string user = Site.Unique("adm");
            Assert.Equal(HttpStatusCode.Found, site.Post("/Account/Register", Form("UserName", user, "Email", user + "@example.com", "Password", "secret1", "ConfirmPassword", "secret1")).StatusCode);
            Assert.Contains("/Works/AdminListWorks\"", site.Get("/Admin/Index"));
            Assert.Contains("Details</h2>", site.Get("/Admin/Details/1"));
            Assert.Contains("Counting</h2>", site.Get("/Admin/counting"));
            foreach (string page in new[] { "/Admin/Create", "/Admin/Edit/1", "/Admin/Delete/1" })
            {
                Assert.Contains("action=\"" + page + "\"", site.Get(page));
                Redirected(site.Post(page, Form()), "/Admin");
            }
        }
    }
}
