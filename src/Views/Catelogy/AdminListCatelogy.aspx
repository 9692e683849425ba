<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<ShopOnline.Models.Catelogy>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Catelogies</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Name</th><th>Image</th><th>Url</th><th>Piority</th><th>Father</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.catelogyName %></td><td><img src="/Content/CatelogyImages/<%: item.imagePath %>" height="40" /></td><td><%: item.url %></td><td><%: item.piority %></td><td><%: item.fartherId %></td><td><%: item.show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.catelogyId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.catelogyId }) %> <%= Html.ActionLink("EditImage", "EditImage", new { id = item.catelogyId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.catelogyId }) %></td></tr>
<% } %>
</table>
</asp:Content>
