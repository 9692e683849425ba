<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Device>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete device</h2>
<p>Delete <%: Model.DeviceName %> (<%: Model.Image %>)?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListDevice") %></p>
</asp:Content>
