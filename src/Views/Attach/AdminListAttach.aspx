<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<ShopOnline.Models.AttachFile>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Attach files</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Title</th><th>File</th><th>Catelogy</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.title %></td><td><a href="/Content/UploadFiles/<%: item.filePath %>"><%: item.filePath %></a></td><td><%: item.attachCatelogyId %></td><td><%: item.show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.attachId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.attachId }) %> <%= Html.ActionLink("EditFile", "EditFile", new { id = item.attachId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.attachId }) %></td></tr>
<% } %>
</table>
</asp:Content>
