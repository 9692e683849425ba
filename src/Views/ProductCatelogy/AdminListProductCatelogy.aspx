<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ShopOnline.Models.ProductCatelogy>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Product categories</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Name</th><th>Logo</th><th>Priority</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.catelogyName %></td><td><%: item.logo %></td><td><%: item.piority %></td><td><%: item.show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.catelogyId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.catelogyId }) %> <%= Html.ActionLink("EditImage", "EditImage", new { id = item.catelogyId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.catelogyId }) %></td></tr>
<% } %>
</table>
</asp:Content>
