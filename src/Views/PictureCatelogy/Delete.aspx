<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.PictureCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete picture category</h2>
<%= Html.ValidationSummary() %>
<p>Delete <%: ViewData.Eval("title") %>?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPictureCatelogy") %></p>
</asp:Content>
