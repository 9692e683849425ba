/*
 * Checks file download, the CKEditor picture browser and MediaController's upload helpers. The
 * first two tests go over HTTP through Site, write under Site.ContentFolder and delete what they
 * wrote in finally blocks. The last two call MediaController directly with fake request, file and
 * server objects, so uploads land in a temporary folder that TempServer removes on dispose.
 * Picture draws a red PNG with a lime rectangle, letting the crop test tell from sample pixels
 * which region ended up in the thumbnail.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using ShopOnline.Controllers;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using Xunit;

namespace ShopOnline.Tests
{
    public class MediaTests
    {
        [Fact]
        public void DownloadSendsTheStoredFileAsAnAttachment()
        {
            string fileName = Site.Unique("doc") + ".pdf";
            string path = Path.Combine(Site.ContentFolder, "UploadFiles", fileName);
            // 3000 bytes in a repeating pattern, so a truncated or altered download would not
            // compare equal.
            byte[] data = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(path, data);
            try
            {
                // filePath holds only the file name; the download must find it in UploadFiles,
                // where it was just written.
                AttachFile att = new AttachFile { title = fileName, descrirption = "d", filePath = fileName, attachCatelogyId = 1, show = true };
                // CreateAttachFile fills att.attachId, which builds the download URL.
                Assert.Equal(1, new DAL_AttachFile().CreateAttachFile(att));
                HttpResponseMessage response = new Site().Send(HttpMethod.Get, "/Attach/downloadAttachFile/" + att.attachId, null);
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal(data, response.Content.ReadAsByteArrayAsync().Result);
                // The file must be sent as an attachment named after the stored file, not shown
                // inline.
                Assert.Equal("attachment", response.Content.Headers.ContentDisposition.DispositionType);
                Assert.Equal(fileName, response.Content.Headers.ContentDisposition.FileName);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PictureBrowserUploadsThenListsThePictureAndItsThumbnail()
        {
            // A unique folder under UploadImages keeps this run's files apart, and the finally
            // block deletes it whether or not the asserts pass.
            string dir = Site.Unique("ck");
            string folder = "~/Content/UploadImages/" + dir;
            Site site = new Site().SignIn();
            try
            {
                // Before any upload the page lists no images. It echoes the folder and
                // CKEditorFuncNum back as hidden fields, which the upload form posts again.
                string empty = site.Get("/CKEditorImage/GetPictures?folderImagesPath=" + folder + "&folderThumbsPath=" + folder + "/thumbs&CKEditorFuncNum=5");
                Assert.DoesNotContain("<img", empty);
                Assert.Contains("name=\"folderImagesPath\" type=\"hidden\" value=\"" + folder + "\"", empty);
                Assert.Contains("name=\"CKEditorFuncNum\" type=\"hidden\" value=\"5\"", empty);

                MultipartFormDataContent content = new MultipartFormDataContent();
                content.Add(new StringContent(folder), "folderImagesPath");
                content.Add(new StringContent(folder + "/thumbs"), "folderThumbsPath");
                content.Add(new StringContent("5"), "CKEditorFuncNum");
                // A 400x200 picture whose thumbnail must come out 150x150 square.
                ByteArrayContent file = new ByteArrayContent(Picture(400, 200, new Rectangle(0, 0, 1, 1)));
                file.Headers.ContentType = new MediaTypeHeaderValue("image/png");
                content.Add(file, "uploadFile", "pic.png");
                // The POST's response leads to the updated list page, which is then fetched.
                string page = site.Get(Site.Location(site.Send(HttpMethod.Post, "/CKEditorImage/GetPictures", content)));
                // Dropping the leading '~' turns "~/Content/UploadImages/x" into the
                // "/Content/UploadImages/x" URL the page prints.
                string url = folder.Substring(1);
                Assert.Contains("src=\"" + url + "/thumbs/pic.png\"", page);
                // callFunction with number 5 hands the chosen image URL back to the editor
                // instance named by CKEditorFuncNum.
                Assert.Contains("callFunction(5, '" + url + "/pic.png')", page);
                using (Bitmap thumb = new Bitmap(Path.Combine(Site.ContentFolder, "UploadImages", dir, "thumbs", "pic.png")))
                    Assert.Equal(new Size(150, 150), thumb.Size);
            }
            finally
            {
                if (Directory.Exists(Path.Combine(Site.ContentFolder, "UploadImages", dir)))
                    Directory.Delete(Path.Combine(Site.ContentFolder, "UploadImages", dir), true);
            }
        }

        [Fact]
        public void UploadHelpersRenameTakenNamesAndRejectBadFiles()
        {
            using (TempServer server = new TempServer())
            {
                MediaController media = new MediaController();
                byte[] data = Picture(40, 30, new Rectangle(0, 0, 1, 1));
                // Three uploads of a.png to one folder keep every file: the second becomes a0.png
                // and the third a1.png, a counter placed before the extension.
                string[] paths = Enumerable.Range(0, 3).Select(i => media.UploadImage(Upload("a.png", "image/png", data), server, "~/up").ResultString).ToArray();
                Assert.Equal(new[] { "~/up/a.png", "~/up/a0.png", "~/up/a1.png" }, paths);
                Assert.Equal(data, File.ReadAllBytes(server.MapPath("~/up/a1.png")));

                // A .txt name or a non-image content type gives 2, a reported length of 4201678
                // gives 3, and an empty name gives 4. None of these creates the picture folder.
                Assert.Equal(2, media.UploadPicture(Upload("a.txt", "image/png", data), server, "~/p", "~/t", 150, 150).Option);
                Assert.Equal(2, media.UploadPicture(Upload("a.png", "text/plain", data), server, "~/p", "~/t", 150, 150).Option);
                Assert.Equal(3, media.UploadPicture(Upload("a.png", "image/png", data, 4201678), server, "~/p", "~/t", 150, 150).Option);
                Assert.Equal(4, media.UploadPicture(Upload("", "image/png", data), server, "~/p", "~/t", 150, 150).Option);
                Assert.False(Directory.Exists(server.MapPath("~/p")));
            }
        }

        [Fact]
        public void UploadPictureCutsACenteredThumbnailFromWideAndTallImages()
        {
            using (TempServer server = new TempServer())
            {
                MediaController media = new MediaController();
                // 800x600 for 100x100 thumbs crops 500x500 at (150,50); 300x500 for 100x150 crops 200x300 at (50,100).
                var cases = new[] {
                    new { Name = "wide.png", Image = new Size(800, 600), Thumb = new Size(100, 100), Crop = new Rectangle(150, 50, 500, 500) },
                    new { Name = "tall.png", Image = new Size(300, 500), Thumb = new Size(100, 150), Crop = new Rectangle(50, 100, 200, 300) } };
                // Picture paints lime exactly over the expected crop. After scaling, the two
                // corners and the top middle of the thumbnail must be lime; a wrong offset or size
                // would pull in red.
                foreach (var c in cases)
                {
                    byte[] data = Picture(c.Image.Width, c.Image.Height, c.Crop);
                    // Success is option 1 with the thumbnail's app path, and the original bytes
                    // are saved unchanged in the image folder.
                    MediaController.UploadReturn result = media.UploadPicture(Upload(c.Name, "image/png", data), server, "~/img", "~/thumbs", c.Thumb.Width, c.Thumb.Height);
                    Assert.Equal(1, result.Option);
                    Assert.Equal("~/thumbs/" + c.Name, result.ResultString);
                    Assert.Equal(data, File.ReadAllBytes(server.MapPath("~/img/" + c.Name)));
                    using (Bitmap thumb = new Bitmap(server.MapPath(result.ResultString)))
                    {
                        Assert.Equal(c.Thumb, thumb.Size);
                        foreach (Point p in new[] { new Point(0, 0), new Point(c.Thumb.Width - 1, c.Thumb.Height - 1), new Point(c.Thumb.Width / 2, 0) })
                        {
                            Color pixel = thumb.GetPixel(p.X, p.Y);
                            // Thresholds of red under 20 and green over 230 leave room for colour
                            // blending from scaling.
                            Assert.True(pixel.R < 20 && pixel.G > 230, c.Name + " " + p + " " + pixel);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ToArray copies the PNG bytes, so they outlive the stream, graphics and bitmap disposed
        /// at the end of the block.
        /// </summary>
        static byte[] Picture(int width, int height, Rectangle green)
        {
            using (Bitmap image = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(image))
            using (MemoryStream stream = new MemoryStream())
            {
                g.Clear(Color.Red);
                g.FillRectangle(Brushes.Lime, green);
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A negative length means the real data length; a larger value reports an oversized upload
        /// without allocating it.
        /// </summary>
        static HttpRequestBase Upload(string name, string type, byte[] data, int length = -1)
        {
            return new FakeRequest { File = new FakeFile { Name = name, Type = type, Data = data, Length = length < 0 ? data.Length : length } };
        }

        /// <summary>
        /// MapPath trims leading '~' and '/' characters and joins the rest under a temp root, so
        /// "~/up/a.png" maps to root/up/a.png. Dispose deletes the whole root if it exists.
        /// </summary>
        class TempServer : HttpServerUtilityBase, IDisposable
        {
            readonly string root = Path.Combine(Path.GetTempPath(), Site.Unique("media"));
            public override string MapPath(string path) { return Path.Combine(root, path.TrimStart('~', '/')); }
            public void Dispose() { if (Directory.Exists(root)) Directory.Delete(root, true); }
        }

        class FakeRequest : HttpRequestBase
        {
            public HttpPostedFileBase File;
            /// <summary>
            /// Each read builds a fresh collection holding only the one fake file.
            /// </summary>
            public override HttpFileCollectionBase Files { get { return new FakeFiles { File = File }; } }
        }

        class FakeFiles : HttpFileCollectionBase
        {
            public HttpPostedFileBase File;
            /// <summary>
            /// Only the key "uploadFile" finds the file; any other name gets null.
            /// </summary>
            public override HttpPostedFileBase this[string name] { get { return name == "uploadFile" ? File : null; } }
        }

        class FakeFile : HttpPostedFileBase
        {
            public string Name, Type;
            public byte[] Data;
            public int Length;
            public override string FileName { get { return Name; } }
            public override string ContentType { get { return Type; } }
            public override int ContentLength { get { return Length; } }
            /// <summary>
            /// Each read returns a new stream at position 0, so the data can be read more than
            /// once.
            /// </summary>
            public override Stream InputStream { get { return new MemoryStream(Data); } }
            /// <summary>
            /// SaveAs writes the whole Data array regardless of the reported Length.
            /// </summary>
            public override void SaveAs(string filename) { System.IO.File.WriteAllBytes(filename, Data); }
        }
    }
}
