<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Contact>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete contact</h2>
<%= Html.ValidationSummary() %>
<p>Delete <%: Model.companyName %> (<%: Model.email %>)?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListContact") %></p>
</asp:Content>
