/*
 * Runs the remaining admin screens over HTTP, mostly through Site.AdminRoundTrip. It also checks
 * that a screen's drop-down lists a category created beforehand through the DAL classes or
 * ShopOnlineDBDataContext. Several tests post invalid values, such as an empty piority or a
 * non-numeric DateEnd, and expect the form back with the entered values kept. Others insert a row
 * through a stored-procedure method of the data context, using values the edit form doesn't send.
 * They then edit that row over HTTP and confirm those values survive. The last test posts to the
 * Admin controller's own pages.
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
    /// <summary>Admin screens of Picture, PictureCatelogy, Press, Product, ProductCatelogy, Project, SentMail, Works and Admin through HTTP.</summary>
    public class AdminScreensBTests
    {
        /// <summary>
        /// A new signed-in Site is made for each test, because xUnit builds a fresh instance per
        /// test.
        /// </summary>
        readonly Site site = new Site().SignIn();

        [Fact]
        public void PictureCatelogyAndPictureWithItsDropDown()
        {
            site.AdminRoundTrip("PictureCatelogy", "AdminListPictureCatelogy", "title", Site.Form("description", "d", "imagePath", "i.png", "show", "false"), null);
            PictureCatelogy cate = new PictureCatelogy { title = Site.Unique("pc"), show = true, curent = false };
            Assert.Equal(1, new DAL_PictureCatelogy().CreatePictureCatlogy(cate));
            // The picture category stored directly must be offered, under its new id, in the
            // Picture create drop-down.
            Assert.Contains("value=\"" + cate.pictureCatelogyId + "\">" + cate.title + "<", site.Get("/Picture/Create"));
            site.AdminRoundTrip("Picture", "AdminListPicture", "title", Site.Form("description", "d", "body", "b", "url", "http://u", "pictureCatelogyId", cate.pictureCatelogyId.ToString(), "show", "true"), "UploadImages");
        }

        [Fact]
        public void PressAndAnEmptyPiorityReshowsTheForm()
        {
            Catelogy cate = new Catelogy { catelogyName = Site.Unique("cat"), show = true, fartherId = 0 };
            Assert.Equal(1, new DAL_Catelogy().CreateCatlogy(cate));
            string option = "value=\"" + cate.catelogyId + "\">" + cate.catelogyName + "<", name = Site.Unique("bad"), file = Site.Unique("f") + ".png";
            Assert.Contains(option, site.Get("/Press/Create"));
            Dictionary<string, string> form = Site.Form("title", name, "description", "d", "body", "<b>b</b>", "piority", "", "catelogyId", cate.catelogyId.ToString());
            // With piority empty, the page comes back still offering the category option, the
            // uploaded file is not written to PressImages, and the title is not listed.
            HttpResponseMessage response = site.PostFile("/Press/Create", form, file, new byte[] { 1 });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains(option, response.Content.ReadAsStringAsync().Result);
            Assert.False(File.Exists(Path.Combine(Site.ContentFolder, "PressImages", file)));
            Assert.DoesNotContain(name, site.Get("/Press/AdminListPress"));
            form["piority"] = "2";
            form["show"] = "true";
            site.AdminRoundTrip("Press", "AdminListPress", "title", form, "PressImages");

            // Press_add stores a row with a view count of 9, and its result is used as the id.
            // Editing that row over HTTP must leave the count at 9.
            int read = new ShopOnlineDBDataContext().Press_add("t", "d", "b", "i", 9, System.DateTime.Today, 1, "u", true, false, cate.catelogyId);
            Site.Redirected(site.Post("/Press/Edit/" + read, form), "/Press/AdminListPress");
            Assert.Equal(9, new DAL_Press().getPressById(read).viewCount);
        }

        [Fact]
        public void ProductCatelogyAndProductWithItsDropDown()
        {
            site.AdminRoundTrip("ProductCatelogy", "AdminListProductCatelogy", "catelogyName", Site.Form("description", "d", "piority", "3", "show", "true"), "Logo");
            ProductCatelogy cate = new ProductCatelogy { catelogyName = Site.Unique("pc"), piority = 1, show = true };
            Assert.Equal(1, new DAL_ProductCatelogy().CreateProductCatlogy(cate));
            Assert.Contains("value=\"" + cate.catelogyId + "\">" + cate.catelogyName + "<", site.Get("/Product/Create"));
            // piority is padded with spaces, so the round trip also covers a number with
            // whitespace around it.
            site.AdminRoundTrip("Product", "AdminListProduct", "productName", Site.Form("description", "d", "information", "i", "QuatityPerUnits", "box", "piority", " 4 ",
                "catelogyId", cate.catelogyId.ToString(), "show", "true", "showAdvert", "false"), "Products");

            // The product is stored with unit price 5.00, 7 in stock and 2 on order. The edit form
            // sends none of these, and all three must be unchanged afterwards.
            int priced = new ShopOnlineDBDataContext().Products_add("p", "d", "i", 5.00m, 7, 2, "q", "img", 1, true, false, cate.catelogyId).Single().productId;
            Site.Redirected(site.Post("/Product/Edit/" + priced, Site.Form("productName", "p2", "description", "d", "information", "i", "QuatityPerUnits", "q", "piority", "1", "catelogyId", cate.catelogyId.ToString(), "show", "true", "showAdvert", "false")), "/Product/AdminListProduct");
            Product edited = new DAL_Product().getProductById(priced);
            Assert.Equal("p2", edited.productName);
            Assert.Equal(5.00m, edited.unitPrice);
            Assert.Equal(7, edited.unitInStock);
            Assert.Equal(2, edited.unitsOnOrder);
        }

        [Fact]
        public void ProjectWithItsCatelogyDropDown()
        {
            ProjectCatelogys_addResult cate = new ShopOnlineDBDataContext().ProjectCatelogys_add(Site.Unique("pj"), "d", 1, true).Single();
            Assert.Contains("value=\"" + cate.Id + "\">" + cate.ProjectCatelogyName + "<", site.Get("/Project/Create"));
            Dictionary<string, string> form = Site.Form("Description", "d", "Body", "b", "InvestValue", "1", "InvesrValueSponsor", "2", "DateStart", "2010",
                "DateEnd", "2012", "Sponsor", "s", "Country", "c", "Note", "n", "piority", "5", "catelogyId", cate.Id.ToString(), "show", "true");
            site.AdminRoundTrip("Project", "AdminListProject", "ProjectName", form, "ProjectImages");

            string name = Site.Unique("late");
            form["ProjectName"] = name;
            // A non-numeric DateEnd must bring back the validation summary with the entered
            // ProjectName kept, both when creating and when editing a stored project.
            form["DateEnd"] = "late";
            string created = site.PostFile("/Project/Create", form, null, null).Content.ReadAsStringAsync().Result;
            Assert.Contains("validation-summary-errors", created);
            Assert.Contains("value=\"" + name + "\"", created);
            int id = new ShopOnlineDBDataContext().Projects_add("p", "d", "b", "i", "1", "2", 2010, 2012, "s", "c", "n", 1, true, cate.Id).Single().Id;
            HttpResponseMessage edited = site.Post("/Project/Edit/" + id, form);
            Assert.Equal(HttpStatusCode.OK, edited.StatusCode);
            string page = edited.Content.ReadAsStringAsync().Result;
            Assert.Contains("validation-summary-errors", page);
            Assert.Contains("value=\"" + name + "\"", page);
            // The edit page still carries the category id as an option value.
            Assert.Contains("value=\"" + cate.Id + "\"", page);
        }

        [Fact]
        public void SentMail()
        {
            site.AdminRoundTrip("SentMail", "AdminListSendMail", "title", Site.Form("name", "n", "email", "e@x", "phone", "1", "address", "a", "body", "b", "show", "true"), null);
        }

        [Fact]
        public void WorksWithAnEmptyPriority()
        {
            // Works is posted with Priority empty and show set to false.
            site.AdminRoundTrip("Works", "AdminListWorks", "WorksName", Site.Form("description", "d", "url", "http://w", "Priority", "", "show", "false"), "WorksImages");
        }

        [Fact]
        public void AdminPagesAfterRegistering()
        {
            Assert.Contains("/Works/AdminListWorks\"", site.Get("/Admin/Index"));
            // The admin Details and counting pages must render their headings.
            Assert.Contains("Details</h2>", site.Get("/Admin/Details/1"));
            Assert.Contains("Counting</h2>", site.Get("/Admin/counting"));
            foreach (string page in new[] { "/Admin/Create", "/Admin/Edit/1", "/Admin/Delete/1" })
            {
                // Each of Create, Edit/1 and Delete/1 must render a form posting to its own path.
                // Posting an empty form to that path is checked with Site.Redirected against
                // /Admin.
                Assert.Contains("action=\"" + page + "\"", site.Get(page));
                Site.Redirected(site.Post(page, Site.Form()), "/Admin");
            }
        }
    }
}
