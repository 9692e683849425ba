<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ShopOnline.Models.PictureCatelogy>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Picture categories</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Title</th><th>Image path</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.title %></td><td><%: item.imagePath %></td><td><%: item.show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.pictureCatelogyId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.pictureCatelogyId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.pictureCatelogyId }) %></td></tr>
<% } %>
</table>
</asp:Content>
