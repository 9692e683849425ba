<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.PictureCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit picture category</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
<p>Title: <%= Html.TextBox("title") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Image path: <%= Html.TextBox("imagePath") %></p>
<p>Show: <%= Html.CheckBox("show") %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPictureCatelogy") %></p>
</asp:Content>
