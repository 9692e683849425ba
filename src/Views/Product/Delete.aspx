<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Product>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete product</h2>
<p>Delete <%: ViewData.Eval("productName") %>?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListProduct") %></p>
</asp:Content>
