<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete</h2>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to administration", "Index") %></p>
</asp:Content>
