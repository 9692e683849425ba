<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Picture>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Picture <%: Model.title %></h2>
<p>Title: <%: Model.title %></p>
<p>Description: <%: Model.description %></p>
<p>Body: <%: Model.body %></p>
<p>Url: <%: Model.url %></p>
<p>Show: <%: Model.show %></p>
<p>Category: <%: Model.pictureCatelogyId %></p>
<p>Image: <img src="/Content/UploadImages/<%: Model.imagePath %>" /> <%: Model.imagePath %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.pictureId }) %> | <%= Html.ActionLink("Back to list", "AdminListPicture") %></p>
</asp:Content>
