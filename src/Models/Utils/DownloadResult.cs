/*
 * Streams a server file, found by mapping the application-relative VirtualPath to a physical path,
 * to the client as a generic binary download whose suggested name is FileDownloadName after
 * URL-path encoding.
 */
using System.Web;
using System.Web.Mvc;

namespace ShopOnline.Models.Utils
{
    /// <summary>
    /// Sends the file at VirtualPath as an attachment named FileDownloadName.
    /// </summary>
    public class DownloadResult : ActionResult
    {
        public string VirtualPath { get; set; }
        public string FileDownloadName { get; set; }

        public override void ExecuteResult(ControllerContext context)
        {
            HttpResponseBase response = context.HttpContext.Response;
            response.ContentType = "application/octet-stream";
            response.AddHeader("Content-Disposition", "attachment; filename=" + HttpUtility.UrlPathEncode(FileDownloadName));
            // TransmitFile hands the file to the response without loading it into memory first.
            response.TransmitFile(context.HttpContext.Server.MapPath(VirtualPath));
        }
    }
}
