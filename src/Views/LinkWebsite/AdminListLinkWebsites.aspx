<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<ShopOnline.Models.LinkWebsite>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Link websites</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Name</th><th>Url</th><th>Priority</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.LinkName %></td><td><%: item.Url %></td><td><%: item.Priority %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.Id }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.Id }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.Id }) %></td></tr>
<% } %>
</table>
</asp:Content>
