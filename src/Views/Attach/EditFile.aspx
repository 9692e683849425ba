<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.AttachFile>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>File of <%: Model.title %></h2>
<p>Now: <%: Model.filePath %></p>
<% using (Html.BeginForm("EditFiles", "Attach", new { id = Model.attachId }, FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p><input type="file" name="MyFile" /> <input type="submit" value="Upload" /></p>
<% } %>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.attachId }) %> | <%= Html.ActionLink("Back to list", "AdminListAttach") %></p>
</asp:Content>
