<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ShopOnline.Models.SentMail>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Sent mails</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Title</th><th>Name</th><th>Email</th><th>Date</th><th>Show</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.title %></td><td><%: item.name %></td><td><%: item.email %></td><td><%: item.dateSent %></td><td><%: item.show %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.sendmailId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.sendmailId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.sendmailId }) %></td></tr>
<% } %>
</table>
</asp:Content>
