<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.SentMail>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit sent mail</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
<p>Title: <%= Html.TextBox("title") %></p>
<p>Name: <%= Html.TextBox("name") %></p>
<p>Email: <%= Html.TextBox("email") %></p>
<p>Phone: <%= Html.TextBox("phone") %></p>
<p>Address: <%= Html.TextBox("address") %></p>
<p>Body: <%= Html.TextArea("body") %></p>
<p>Show: <%= Html.CheckBox("show") %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListSendMail") %></p>
</asp:Content>
