<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Partner>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create partner</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm("Create", "Partner", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Name: <%= Html.TextBox("PartnerName") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Link: <%= Html.TextBox("url") %></p>
<p>Priority: <%= Html.TextBox("Priority") %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>Image: <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPartner") %></p>
</asp:Content>
