<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<ShopOnline.Models.AttachCatelogy>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Attach catelogies</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Title</th><th>Description</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.title %></td><td><%: item.description %></td><td><%: item.show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.attachCatelogyId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.attachCatelogyId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.attachCatelogyId }) %></td></tr>
<% } %>
</table>
</asp:Content>
