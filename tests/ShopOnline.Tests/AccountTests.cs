/*
 * Exercises the account pages over HTTP through Site objects, checking the value Site.Location
 * gives for each response or the returned page text. The first test keeps one Site from
 * registration through log off, a failed and a good log on and a password change, so each step
 * relies on the state the earlier ones left. Fresh Site objects then log on with the new password
 * to check returnUrl handling and that the old password is refused. The other two tests stay
 * anonymous: one checks the required user name message, and the other posts to every admin screen
 * and then reads adverts through DAL_Advert to confirm none was stored.
 */
using System.Net;
using System.Net.Http;
using Xunit;

namespace ShopOnline.Tests
{
    public class AccountTests
    {
        [Fact]
        public void RegisterSignsInThenLogOffLogOnAndChangePassword()
        {
            Site site = new Site();
            string user = Site.Unique("user");
            Assert.Equal("/", Site.Location(site.Post("/Account/Register", Site.Form("UserName", user, "Email", user + "@example.com", "Password", "secret1", "ConfirmPassword", "secret1"))));
            site.Get("/Admin/Index");
            Assert.Contains("/Account/LogOff", site.Get("/Home/About"));

            // After LogOff, the same Site is sent to LogOn when it opens an admin page again.
            Assert.Equal("/", Site.Location(site.Send(HttpMethod.Get, "/Account/LogOff", null)));
            Assert.Contains("/Account/LogOn", Site.Location(site.Send(HttpMethod.Get, "/Admin/Index", null)));

            string wrong = site.Post("/Account/LogOn", Site.Form("UserName", user, "Password", "wrong12")).Content.ReadAsStringAsync().Result;
            Assert.Contains("The user name or password provided is incorrect.", wrong);
            Assert.Equal("/Admin", Site.Location(site.Post("/Account/LogOn", Site.Form("UserName", user, "Password", "secret1"))));
            site.Get("/Admin/Index");

            Assert.Equal("/Account/ChangePasswordSuccess", Site.Location(site.Post("/Account/ChangePassword", Site.Form("OldPassword", "secret1", "NewPassword", "secret2", "ConfirmPassword", "secret2"))));
            Site other = new Site();
            Assert.Equal("/Admin/Index", Site.Location(other.Post("/Account/LogOn?returnUrl=%2fAdmin%2fIndex", Site.Form("UserName", user, "Password", "secret2"))));
            // A returnUrl pointing at another host is not followed: the log on lands on /Admin, as
            // it does when no returnUrl is given.
            Assert.Equal("/Admin", Site.Location(new Site().Post("/Account/LogOn?returnUrl=http%3a%2f%2fexample.com%2f", Site.Form("UserName", user, "Password", "secret2"))));
            // The password was changed to secret2 above, so secret1 must now be refused.
            Assert.Contains("The user name or password provided is incorrect.", other.Post("/Account/LogOn", Site.Form("UserName", user, "Password", "secret1")).Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void AnonymousAdminGoesToLogOnAndAnEmptyUserNameReShowsTheForm()
        {
            Site site = new Site();
            Assert.Equal("/Account/LogOn?ReturnUrl=%2fAdmin%2fIndex", Site.Location(site.Send(HttpMethod.Get, "/Admin/Index", null)));
            HttpResponseMessage response = site.Post("/Account/LogOn", Site.Form("UserName", "", "Password", "secret1"));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            string page = response.Content.ReadAsStringAsync().Result;
            Assert.Contains("The User name field is required.", page);
            Assert.Contains("name=\"UserName\"", page);
        }

        [Fact]
        public void AnonymousAdminScreensGoToLogOnAndChangeNothing()
        {
            Site site = new Site();
            string name = Site.Unique("anon");
            foreach (string ctl in new[] { "Advert", "AttachCatelogy", "Attach", "Catelogy", "Contact", "Device", "LinkWebsite", "Partner", "Picture", "PictureCatelogy", "Press", "Product", "ProductCatelogy", "Project", "SentMail", "Works" })
            {
                // 16 controllers times 4 pages gives 64 posts. The form carries the unique name
                // under several field names, though only adverts are searched for it afterwards.
                foreach (string page in new[] { "/Create", "/Edit/1", "/Delete/1", "/Details/1" })
                    Assert.Contains("/Account/LogOn?ReturnUrl=", Site.Location(site.Post("/" + ctl + page, Site.Form("AdvertName", name, "title", name, "companyName", name, "priority", "1"))));
            }
            foreach (string page in new[] { "/Advert/AdminListAdvert", "/Press/EditImage/1", "/Attach/EditFile/1", "/CKEditorImage/GetPictures?folderImagesPath=/Content/UploadImages&folderThumbsPath=/Content/UploadImages&CKEditorFuncNum=1" })
                Assert.Contains("/Account/LogOn?ReturnUrl=", Site.Location(site.Send(HttpMethod.Get, page, null)));
            Assert.Empty(new ShopOnline.Models.DAL.DAL_Advert().getListAdvert().FindAll(a => a.AdvertName == name));
        }
    }
}
