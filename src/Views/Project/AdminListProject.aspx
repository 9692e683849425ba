<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ShopOnline.Models.Project>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Projects</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Name</th><th>Image</th><th>Start</th><th>End</th><th>Priority</th><th>Category</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.ProjectName %></td><td><%: item.Image %></td><td><%: item.DateStart %></td><td><%: item.DateEnd %></td><td><%: item.Priority %></td><td><%: item.ProjectCatelogy %></td><td><%: item.Show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.Id }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.Id }) %> <%= Html.ActionLink("EditImage", "EditImage", new { id = item.Id }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.Id }) %></td></tr>
<% } %>
</table>
</asp:Content>
