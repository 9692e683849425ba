<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Contact>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit contact</h2>
<% using (Html.BeginForm()) { %>
<p>Company: <%= Html.TextBox("companyName", Model.companyName) %></p>
<p>Abbrev: <%= Html.TextBox("abbrev", Model.abbrev) %></p>
<p>Address: <%= Html.TextBox("address", Model.address) %></p>
<p>Phone: <%= Html.TextBox("phone", Model.phone) %></p>
<p>Fax: <%= Html.TextBox("fax", Model.fax) %></p>
<p>Email: <%= Html.TextBox("email", Model.email) %></p>
<p>Website: <%= Html.TextBox("website", Model.website) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListContact") %></p>
</asp:Content>
