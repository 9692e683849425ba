<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Pictures</title></head>
<body>
    <h2>Pictures</h2>
    <p><%: ViewData["message"] %></p>
    <% var items = ViewData["items"] as List<string>; if (items != null) foreach (var item in items) {
        string url = Url.Content(ViewData["folderImagesPath"] + "/" + System.IO.Path.GetFileName(item)); %>
        <img src="<%: Url.Content(item) %>" alt="<%: url %>" onclick="window.opener.CKEDITOR.tools.callFunction(<%: ViewData["funcNum"] %>, '<%: HttpUtility.JavaScriptStringEncode(url) %>'); window.close();" />
    <% } %>
    <% using (Html.BeginForm("GetPictures", "CKEditorImage", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
        <%= Html.Hidden("folderImagesPath") %>
        <%= Html.Hidden("folderThumbsPath") %>
        <%= Html.Hidden("CKEditorFuncNum") %>
        <input type="file" name="uploadFile" />
        <input type="submit" value="Upload" />
        <p><%: ViewData["messageUpload"] %></p>
    <% } %>
</body>
</html>
