<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Catelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete catelogy</h2>
<p>Delete <%: Model.catelogyName %> (<%: Model.imagePath %>)?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListCatelogy") %></p>
</asp:Content>
