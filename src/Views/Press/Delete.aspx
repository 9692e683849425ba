<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Press>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete press</h2>
<p>Delete <%: ViewData.Eval("title") %>?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPress") %></p>
</asp:Content>
