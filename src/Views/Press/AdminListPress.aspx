<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ShopOnline.Models.Press>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Press</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Title</th><th>Image</th><th>Priority</th><th>Date</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.title %></td><td><%: item.imagePath %></td><td><%: item.piority %></td><td><%: item.dateCreate %></td><td><%: item.show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.pressId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.pressId }) %> <%= Html.ActionLink("EditImage", "EditImage", new { id = item.pressId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.pressId }) %></td></tr>
<% } %>
</table>
</asp:Content>
