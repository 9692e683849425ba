<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Picture>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Image of <%: Model.title %></h2>
<p><img src="/Content/UploadImages/<%: Model.imagePath %>" /> <%: Model.imagePath %></p>
<% using (Html.BeginForm("EditImages", "Picture", new { id = Model.pictureId }, FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p><input type="file" name="MyFile" /> <input type="submit" value="Upload" /></p>
<% } %>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.pictureId }) %> | <%= Html.ActionLink("Back to list", "AdminListPicture") %></p>
</asp:Content>
