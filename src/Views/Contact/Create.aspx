<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Contact>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create contact</h2>
<% using (Html.BeginForm()) { %>
<p>Company: <%= Html.TextBox("companyName") %></p>
<p>Abbrev: <%= Html.TextBox("abbrev") %></p>
<p>Address: <%= Html.TextBox("address") %></p>
<p>Phone: <%= Html.TextBox("phone") %></p>
<p>Fax: <%= Html.TextBox("fax") %></p>
<p>Email: <%= Html.TextBox("email") %></p>
<p>Website: <%= Html.TextBox("website") %></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListContact") %></p>
</asp:Content>
