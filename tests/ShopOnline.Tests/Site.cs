using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace ShopOnline.Tests
{
    /// <summary>
    /// A browser of the site that ./run.sh test started (http://127.0.0.1:8080/), keeping cookies
    /// and not following redirects, so a test can read where a form sends it.
    /// </summary>
    public class Site
    {
        public const string Root = "http://127.0.0.1:8080";
        public static readonly string ContentFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/Content"));
        readonly HttpClient client;

        public Site()
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
            client.Timeout = TimeSpan.FromMinutes(3);
        }

        public HttpResponseMessage Send(HttpMethod method, string path, HttpContent content)
        {
            HttpRequestMessage request = new HttpRequestMessage(method, Root + path);
            request.Content = content;
            return client.SendAsync(request).Result;
        }

        /// <summary>Returns the page body; fails on anything but 200.</summary>
        public string Get(string path)
        {
            HttpResponseMessage response = Send(HttpMethod.Get, path, null);
            string body = response.Content.ReadAsStringAsync().Result;
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(path + " gave " + (int)response.StatusCode + "\n" + body);
            return body;
        }

        public HttpResponseMessage Post(string path, IDictionary<string, string> form)
        {
            return Send(HttpMethod.Post, path, new FormUrlEncodedContent(form));
        }

        /// <summary>Posts the form as multipart/form-data with the file in field MyFile when given.</summary>
        public HttpResponseMessage PostFile(string path, IDictionary<string, string> form, string fileName, byte[] data, string field = "MyFile")
        {
            MultipartFormDataContent content = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> pair in form)
                content.Add(new StringContent(pair.Value), pair.Key);
            if (fileName != null)
                content.Add(new ByteArrayContent(data), field, fileName);
            return Send(HttpMethod.Post, path, content);
        }

        /// <summary>Registers a new user, which signs this browser in for the admin screens.</summary>
        public Site SignIn()
        {
            string user = Unique("adm");
            Assert.Equal(HttpStatusCode.Found, Post("/Account/Register", Form("UserName", user, "Email", user + "@example.com", "Password", "secret1", "ConfirmPassword", "secret1")).StatusCode);
            return this;
        }

        public static Dictionary<string, string> Form(params string[] pairs)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                form[pairs[i]] = pairs[i + 1];
            return form;
        }

        /// <summary>Asserts a redirect and returns where it sends.</summary>
        public static string Location(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            return response.Headers.Location.OriginalString;
        }

        public static void Redirected(HttpResponseMessage response, string to)
        {
            Assert.EndsWith(to, Location(response));
        }

        /// <summary>
        /// Creates a row through an admin Create form (uploading MyFile into folder when given), finds it on the list,
        /// replaces its file through EditImage/EditFile while another row's page is open (a rejected file first, which keeps
        /// the old one), renames it through Edit and deletes it, checking the list each time.
        /// </summary>
        public void AdminRoundTrip(string ctl, string list, string nameKey, Dictionary<string, string> form, string folder)
        {
            string name = Unique(ctl), listPath = "/" + ctl + "/" + list, ext = folder == "UploadFiles" ? ".pdf" : ".png";
            string file = folder == null ? null : Unique("f") + ext;
            form[nameKey] = name;
            Redirected(PostFile("/" + ctl + "/Create", form, file, new byte[] { 1, 2, 3 }), listPath);
            string html = Get(listPath);
            Match m = Regex.Match(html, Regex.Escape(name) + "</td>(.*?)/" + ctl + "/Edit/(\\d+)", RegexOptions.Singleline);
            Assert.True(m.Success, html);
            string id = m.Groups[2].Value;
            Assert.Contains(name, Get("/" + ctl + "/Details/" + id));
            if (folder != null)
            {
                Assert.Contains(file, m.Groups[1].Value);
                Assert.True(File.Exists(Path.Combine(ContentFolder, folder, file)));
                string action = folder == "UploadFiles" ? "EditFile" : "EditImage", file2 = Unique("g") + ext, other = Unique(ctl), otherFile = Unique("o") + ext;
                form[nameKey] = other;
                Redirected(PostFile("/" + ctl + "/Create", form, otherFile, new byte[] { 5 }), listPath);
                string otherId = Regex.Match(Get(listPath), Regex.Escape(other) + "</td>.*?/" + ctl + "/Edit/(\\d+)", RegexOptions.Singleline).Groups[1].Value;
                Assert.Contains("/" + ctl + "/" + action + "s/" + id + "\"", Get("/" + ctl + "/" + action + "/" + id));
                Get("/" + ctl + "/" + action + "/" + otherId);
                Redirected(PostFile("/" + ctl + "/" + action + "s/" + id, Form(), Unique("t") + ".txt", new byte[] { 4 }), "/" + ctl + "/" + action + "/" + id);
                Redirected(PostFile("/" + ctl + "/" + action + "s/" + id, Form(), file2, new byte[] { 4 }), "/" + ctl + "/Edit/" + id);
                Assert.True(File.Exists(Path.Combine(ContentFolder, folder, file2)));
                html = Get(listPath);
                Assert.Contains(file2, Regex.Match(html, Regex.Escape(name) + "</td>(.*?)/Edit/", RegexOptions.Singleline).Groups[1].Value);
                Assert.Contains(otherFile, Regex.Match(html, Regex.Escape(other) + "</td>(.*?)/Edit/", RegexOptions.Singleline).Groups[1].Value);
                Redirected(Post("/" + ctl + "/Delete/" + otherId, Form()), listPath);
                foreach (string made in new[] { file, file2, otherFile })
                    File.Delete(Path.Combine(ContentFolder, folder, made));
            }
            Assert.Contains("name=\"" + nameKey + "\"", Get("/" + ctl + "/Edit/" + id));
            form[nameKey] = name + "x";
            Redirected(Post("/" + ctl + "/Edit/" + id, form), listPath);
            Assert.Contains(name + "x</td>", Get(listPath));
            Assert.Contains(name + "x", Get("/" + ctl + "/Delete/" + id));
            Redirected(Post("/" + ctl + "/Delete/" + id, Form()), listPath);
            Assert.DoesNotContain(name, Get(listPath));
        }

        /// <summary>A name no other test run has used, so rows of earlier runs never match.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
