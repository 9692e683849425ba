<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<ShopOnline.Models.Contact>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Contacts</h2>
<p><%= Html.ActionLink("Create", "Create") %></p>
<table>
<tr><th>Company</th><th>Abbrev</th><th>Address</th><th>Phone</th><th>Fax</th><th>Email</th><th>Website</th><th></th></tr>
<% foreach (var item in Model) { %>
<tr><td><%: item.companyName %></td><td><%: item.abbrev %></td><td><%: item.address %></td><td><%: item.phone %></td><td><%: item.fax %></td><td><%: item.email %></td><td><%: item.website %></td>
<td><%= Html.ActionLink("Details", "Details", new { id = item.contactId }) %> <%= Html.ActionLink("Edit", "Edit", new { id = item.contactId }) %> <%= Html.ActionLink("Delete", "Delete", new { id = item.contactId }) %></td></tr>
<% } %>
</table>
</asp:Content>
