<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.ProductCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete product category</h2>
<p>Delete <%: ViewData.Eval("catelogyName") %>?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListProductCatelogy") %></p>
</asp:Content>
