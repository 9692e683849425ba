<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.AttachFile>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete attach file</h2>
<p>Delete <%: Model.title %> (<%: Model.filePath %>)?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListAttach") %></p>
</asp:Content>
