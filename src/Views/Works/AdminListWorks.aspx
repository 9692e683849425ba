<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ShopOnline.Models.Work>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Works</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Name</th><th>Image</th><th>Link</th><th>Priority</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.WorksName %></td><td><%: item.Image %></td><td><%: item.Link %></td><td><%: item.Priority %></td><td><%: item.Show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.Id }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.Id }) %> <%= Html.ActionLink("EditImage", "EditImage", new { id = item.Id }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.Id }) %></td></tr>
<% } %>
</table>
</asp:Content>
