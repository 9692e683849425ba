/*
 * Drives the public pages over HTTP through Site after inserting rows with the LINQ to SQL context
 * or the DAL classes, then looks for names, links and form fields in the returned HTML. Rows carry
 * a tag from Site.Unique. Where a page shows only the first entries of a list, rows also get a
 * Low() priority. Two form posts check that a SentMail row is stored; the contact form also runs a
 * one-session SMTP listener on a background task to capture the outgoing message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using Xunit;

namespace ShopOnline.Tests
{
    /// <summary>The public pages of the site, each read over HTTP after the test created its rows.</summary>
    [Collection("Contacts")]
    public class PublicPageTests
    {
        /// <summary>Lower on every run, so rows sorted by priority (or date) come first.</summary>
        static int Low()
        {
            // Elapsed seconds from a fixed moment, negated: a run 10 seconds later gets a value 10
            // lower.
            return -(int)(DateTime.UtcNow - new DateTime(2020, 1, 1)).TotalSeconds;
        }

        /// <summary>
        /// A fresh context inserts the row and returns the same object. SubmitChanges writes
        /// generated keys back into it, so callers read ids such as projectCate.Id straight away.
        /// </summary>
        static T Add<T>(T row) where T : class
        {
            ShopOnlineDBDataContext db = new ShopOnlineDBDataContext();
            db.GetTable<T>().InsertOnSubmit(row);
            db.SubmitChanges();
            return row;
        }

        /// <summary>
        /// The row is created through DAL_Press and reloaded by title, so the returned Press
        /// carries its database id. The body wraps the title in HTML so the browse page can be
        /// checked for unescaped output.
        /// </summary>
        static Press AddPress(int cate, string title)
        {
            Press p = new Press { title = title, description = "d", body = "<p>Hello <b>" + title + "</b></p>", imagePath = title + ".png", catelogyId = cate, piority = 1, show = true, curent = false, viewCount = 0, dateCreate = DateTime.Now, userCreate = "t" };
            Assert.Equal(1, new DAL_Press().CreatePress(p));
            return new DAL_Press().getListPress().Single(x => x.title == title);
        }

        static Dictionary<string, string> MailForm(string title)
        {
            // Field names the mail-posting actions bind. Title carries a unique value so the
            // stored SentMail row can be found by it.
            return new Dictionary<string, string> { { "name", "n" }, { "email", "e@example.com" }, { "phone", "1" }, { "address", "a" }, { "title", title }, { "body", "hello" } };
        }

        [Fact]
        public void HomePageShowsItsListsAndEveryPartial()
        {
            string tag = Site.Unique("home");
            int low = Low();
            ShopOnlineDBDataContext db = new ShopOnlineDBDataContext();
            ProjectCatelogy projectCate = Add(new ProjectCatelogy { ProjectCatelogyName = tag + "pjc", Priority = 1, Show = true });
            Add(new Project { ProjectName = tag + "project", Description = "d", Show = true, Priority = 1, ProjectCatelogy = projectCate.Id });
            ProductCatelogy productCate = Add(new ProductCatelogy { catelogyName = tag + "pdc", piority = 1, show = true });
            Add(new Product { productName = tag + "product", piority = low, show = true, productCatelogyId = productCate.catelogyId });
            int cate = db.Catelogies_add(tag + "cate", "d", "b", low, "u", "i", false, true, false, 0);
            // The press date moves back by low seconds, placing it ahead of earlier runs' presses
            // when sorted by date.
            Press press = new Press { title = tag + "press", show = true, piority = 1, catelogyId = cate, dateCreate = new DateTime(2000, 1, 1).AddSeconds(low) };
            Assert.Equal(1, new DAL_Press().CreatePress(press));
            Add(new Partner { PartnerName = tag + "partner", Link = "http://partner.example/", Show = true });
            Add(new Advert { AdvertName = tag + "advert", Link = "http://advert.example/", Priority = low, Show = true });
            Add(new LinkWebsite { LinkName = tag + "link", Url = "http://link.example/", Priority = low });
            Add(new Work { WorksName = tag + "work", Link = "http://work.example/", Priority = low, Show = true });

            // The page must contain every tagged name, the category and press links, and the LogOn
            // and AdminListAdvert links.
            string page = new Site().Get("/");
            foreach (string name in new[] { "project", "product", "press", "partner", "advert", "link", "work", "pjc", "pdc", "cate" })
                Assert.Contains(tag + name, page);
            Assert.Contains("/Project/ListProjectByCate?cateId=" + projectCate.Id, page);
            Assert.Contains("/Product/ListProductByCate?cateId=" + productCate.catelogyId, page);
            Assert.Contains("/Press/BrowsePress/" + press.pressId, page);
            Assert.Contains("/Account/LogOn", page);
            Assert.Contains("/Advert/AdminListAdvert", page);
            // About and Introduce are checked only by their headings.
            Assert.Contains("<h2>About</h2>", new Site().Get("/Home/About"));
            Assert.Contains("<h2>Introduce</h2>", new Site().Get("/Home/Introduce"));
        }

        [Fact]
        public void PressPagesListBrowsePageAndTheReaderFormStoresASentMail()
        {
            string tag = Site.Unique("press");
            int cate = new ShopOnlineDBDataContext().Catelogies_add(tag + "cate", "d", "b", 1, "u", "i", false, true, false, 0);
            Press first = AddPress(cate, tag + "first");
            Press second = AddPress(cate, tag + "second");
            Site site = new Site();

            // The browse page shows the title, the body as raw HTML, the image under
            // /Content/PressImages and a link to the second press.
            string browse = site.Get("/Press/BrowsePress/" + first.pressId);
            Assert.Contains("<h2>" + tag + "first</h2>", browse);
            Assert.Contains("<div><p>Hello <b>" + tag + "first</b></p></div>", browse);
            Assert.Contains("<img src=\"/Content/PressImages/" + tag + "first.png\"", browse);
            Assert.Contains("/Press/BrowsePress/" + second.pressId + "\">" + tag + "second</a>", browse);
            // The thank-you text appears only after the form is posted.
            Assert.DoesNotContain("Thank you", browse);
            // Three other press list pages must each show the second press.
            foreach (string path in new[] { "/Press/ListAllPress", "/Home/defaut", "/Home/testList" })
                Assert.Contains(tag + "second", site.Get(path));
            string paged = site.Get("/Press/ViewDetail");
            Assert.Contains(tag + "second", paged);
            Assert.Contains("/Press/ViewDetail?n=0", paged);

            string mail = Site.Unique("mail");
            // Posting the form back to the browse URL answers 200 with a thank-you and stores the
            // mail with its body and email.
            HttpResponseMessage posted = site.Post("/Press/BrowsePress/" + first.pressId, MailForm(mail));
            Assert.Equal(HttpStatusCode.OK, posted.StatusCode);
            Assert.Contains("Thank you", posted.Content.ReadAsStringAsync().Result);
            SentMail stored = new DAL_SentMail().getListSentMail().Single(m => m.title == mail);
            Assert.Equal("hello", stored.body);
            Assert.Equal("e@example.com", stored.email);
        }

        [Fact]
        public void ProductPagesByCategoryDetailAndPaging()
        {
            string tag = Site.Unique("prod");
            ProductCatelogy cate = Add(new ProductCatelogy { catelogyName = tag + "cate", piority = 1, show = true });
            List<Product> products = new List<Product>();
            // Seven products with priorities 1..7. The first ViewDetail page holds n7x down to n2x
            // and the page at n=6 holds only n1x, so pages hold six, highest priority first, with
            // n as the skip.
            for (int i = 1; i <= 7; i++)
                products.Add(Add(new Product { productName = tag + "n" + i + "x", description = "d", information = "info", piority = i, show = true, productCatelogyId = cate.catelogyId }));
            Site site = new Site();

            Assert.Contains(tag + "n1x", site.Get("/Product/ListProduct"));
            string byCate = site.Get("/Product/ListProductByCate?cateId=" + cate.catelogyId);
            Assert.Contains("<h2>" + tag + "cate</h2>", byCate);
            Assert.Contains("/Product/ListDetail/" + products[0].productId, byCate);
            string detail = site.Get("/Product/ListDetail/" + products[0].productId);
            Assert.Contains("<h2>" + tag + "n1x</h2>", detail);
            Assert.Contains(tag + "cate", detail);
            // A product in a second category must link back to its own category, not the first
            // one.
            ProductCatelogy other = Add(new ProductCatelogy { catelogyName = tag + "other", piority = 1, show = true });
            Product elsewhere = Add(new Product { productName = tag + "e", description = "d", information = "info", piority = 1, show = true, productCatelogyId = other.catelogyId });
            Assert.Contains("cateId=" + other.catelogyId + "\">" + tag + "other</a></p>", site.Get("/Product/ListDetail/" + elsewhere.productId));

            string page1 = site.Get("/Product/ViewDetail?cateId=" + cate.catelogyId);
            Assert.Contains(tag + "n7x", page1);
            Assert.Contains(tag + "n2x", page1);
            Assert.DoesNotContain(tag + "n1x", page1);
            // The next-page link carries the skip of 6, and its '&' is HTML-encoded as &amp;.
            Assert.Contains("/Product/ViewDetail?n=6&amp;cateId=" + cate.catelogyId, page1);
            string page2 = site.Get("/Product/ViewDetail?n=6&cateId=" + cate.catelogyId);
            Assert.Contains(tag + "n1x", page2);
            Assert.DoesNotContain(tag + "n2x", page2);
        }

        [Fact]
        public void ProjectPagesListByCategoryAndAll()
        {
            string tag = Site.Unique("proj");
            ProjectCatelogy cate = Add(new ProjectCatelogy { ProjectCatelogyName = tag + "cate", Priority = 1, Show = true });
            Add(new Project { ProjectName = tag + "one", Description = "d", Sponsor = tag + "sponsor", Show = true, Priority = 1, ProjectCatelogy = cate.Id });
            Site site = new Site();

            // Sponsor shows on the project list; the by-category page shows the category as h2 and
            // each project as h3.
            Assert.Contains(tag + "sponsor", site.Get("/Project/ListProject"));
            string byCate = site.Get("/Project/ListProjectByCate?cateId=" + cate.Id);
            Assert.Contains("<h2>" + tag + "cate</h2>", byCate);
            Assert.Contains("<h3>" + tag + "one</h3>", byCate);
            string all = site.Get("/Project/ListAllProject");
            Assert.Contains(tag + "cate</a>", all);
            Assert.Contains(tag + "one", all);
        }

        [Fact]
        public void DeviceAndWorksPages()
        {
            string tag = Site.Unique("dw");
            Add(new Device { DeviceName = tag + "device", Description = "d", Priority = 1, Show = true });
            Add(new Work { WorksName = tag + "work", Description = "d", Link = "http://work.example/", Priority = Low(), Show = true });
            Site site = new Site();

            Assert.Contains(tag + "device", site.Get("/Device/ListDevice"));
            Assert.Contains(tag + "work", site.Get("/Works/ListWork"));
            // The works ViewDetail page links back to ListWork.
            Assert.Contains("/Works/ListWork", site.Get("/Works/ViewDetail"));
        }

        [Fact]
        public void DownloadPagesLinkEachFileToItsDownload()
        {
            string tag = Site.Unique("att");
            AttachCatelogy cate = new AttachCatelogy { title = tag + "cate", description = "d", show = true };
            Assert.Equal(1, new DAL_AttachCatelogy().CreateAttachCatlogy(cate));
            string fileName = tag + ".pdf";
            // UploadFiles may not exist yet, so it is created before the file is written; the
            // download must return the file's text unchanged.
            Directory.CreateDirectory(Path.Combine(Site.ContentFolder, "UploadFiles"));
            File.WriteAllText(Path.Combine(Site.ContentFolder, "UploadFiles", fileName), "pdf " + tag);
            AttachFile file = Add(new AttachFile { title = tag + "file", descrirption = "d", filePath = fileName, attachCatelogyId = cate.attachCatelogyId, show = true });
            Site site = new Site();

            // The category list links to BrowseAttFile, which in turn links each file to its
            // download URL.
            Assert.Contains("/AttachCatelogy/BrowseAttFile/" + cate.attachCatelogyId + "\">" + tag + "cate</a>", site.Get("/AttachCatelogy/ListAttCatelogy"));
            string href = "/Attach/downloadAttachFile/" + file.attachId;
            Assert.Contains(href + "\">" + tag + "file</a>", site.Get("/AttachCatelogy/BrowseAttFile/" + cate.attachCatelogyId));
            Assert.Equal("pdf " + tag, site.Get(href));
            Assert.Contains("/AttachCatelogy/ListAttCatelogy", site.Get("/Attach/ListDownload"));
        }

        [Fact]
        public void ContactPagesShowTheContactAndContactUsStoresASentMail()
        {
            new DAL_Contact().CreateContact(new Contact { companyName = Site.Unique("company"), abbrev = "c", address = "street", phone = "1", fax = "2", email = "c@example.com", website = "w" });
            // The company is read back through getContact rather than taken from the insert, since
            // the pages show whichever contact that method returns.
            string company = new DAL_Contact().getContact().companyName;
            Site site = new Site();

            Assert.Contains("<td>" + company + " (", site.Get("/Contact/contact"));
            string contactus = site.Get("/SentMail/contactus");
            Assert.Contains("<p>" + company + " - ", contactus);
            Assert.Contains("action=\"/SentMail/contactus\"", contactus);

            string mail = Site.Unique("mail");
            // The test passes only if the site sends its mail to loopback port 2525.
            TcpListener smtp = new TcpListener(IPAddress.Loopback, 2525);
            smtp.Start();
            // Receive blocks in AcceptTcpClient, so it runs on a pool thread while the POST below
            // makes the site connect.
            Task<string> received = Task.Run(() => Receive(smtp));
            HttpResponseMessage posted = site.Post("/SentMail/contactus", MailForm(mail));
            // A 30-second cap turns a site that never connects into a failure instead of a hang.
            Assert.True(received.Wait(30000));
            smtp.Stop();
            // The RCPT TO line must name the expected recipient.
            Assert.Contains("RCPT TO:<contact@mail.example>", received.Result);
            Assert.Equal(HttpStatusCode.OK, posted.StatusCode);
            Assert.Contains(company, posted.Content.ReadAsStringAsync().Result);
            Assert.Equal("hello", new DAL_SentMail().getListSentMail().Single(m => m.title == mail).body);
        }

        /// <summary>Answers one SMTP session on the listener and returns what the client sent.</summary>
        static string Receive(TcpListener listener)
        {
            // AutoFlush sends each reply at once, and NewLine gives the CRLF line endings SMTP
            // uses.
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                StringBuilder seen = new StringBuilder();
                // The 220 greeting goes first, because an SMTP client waits for it before its
                // first command.
                writer.WriteLine("220 test");
                bool data = false;
                // Every command gets 250 except DATA and QUIT. DATA answers 354, treats lines up
                // to a lone '.' as the message and then answers 250. QUIT answers 221 and ends the
                // loop. Every client line, message included, is kept in order.
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    seen.AppendLine(line);
                    if (data) { if (line == ".") { data = false; writer.WriteLine("250 queued"); } }
                    else if (line.StartsWith("DATA")) { data = true; writer.WriteLine("354 go on"); }
                    else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("250 ok");
                }
                return seen.ToString();
            }
        }
    }
}
