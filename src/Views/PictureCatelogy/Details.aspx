<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.PictureCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Picture category <%: Model.title %></h2>
<p>Title: <%: Model.title %></p>
<p>Description: <%: Model.description %></p>
<p>Image path: <%: Model.imagePath %></p>
<p>Show: <%: Model.show %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.pictureCatelogyId }) %> | <%= Html.ActionLink("Back to list", "AdminListPictureCatelogy") %></p>
</asp:Content>
