<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.LinkWebsite>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create link website</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
<p>Name: <%= Html.TextBox("LinkName") %></p>
<p>Url: <%= Html.TextBox("url") %></p>
<p>Priority: <%= Html.TextBox("Priority") %></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListLinkWebsites") %></p>
</asp:Content>
