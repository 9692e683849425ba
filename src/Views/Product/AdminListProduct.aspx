<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ShopOnline.Models.Product>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Products</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Name</th><th>Image</th><th>Priority</th><th>Category</th><th>Show</th><th>Advert</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.productName %></td><td><%: item.image %></td><td><%: item.piority %></td><td><%: item.productCatelogyId %></td><td><%: item.show %></td><td><%: item.showAdvert %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.productId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.productId }) %> <%= Html.ActionLink("EditImage", "EditImage", new { id = item.productId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.productId }) %></td></tr>
<% } %>
</table>
</asp:Content>
