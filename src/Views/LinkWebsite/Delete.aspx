<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.LinkWebsite>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete link website</h2>
<p>Delete <%: Model.LinkName %> (<%: Model.Url %>)?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListLinkWebsites") %></p>
</asp:Content>
