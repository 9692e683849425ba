using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;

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

        /// <summary>A name no other test run has used, so rows of earlier runs never match.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
