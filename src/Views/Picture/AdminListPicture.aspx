<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ShopOnline.Models.Picture>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Pictures</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Title</th><th>Image</th><th>Url</th><th>Category</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.title %></td><td><%: item.imagePath %></td><td><%: item.url %></td><td><%: item.pictureCatelogyId %></td><td><%: item.show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.pictureId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.pictureId }) %> <%= Html.ActionLink("EditImage", "EditImage", new { id = item.pictureId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.pictureId }) %></td></tr>
<% } %>
</table>
</asp:Content>
