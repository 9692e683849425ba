<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.AttachCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit attach catelogy</h2>
<% using (Html.BeginForm()) { %>
<p>Title: <%= Html.TextBox("title", Model.title) %></p>
<p>Description: <%= Html.TextArea("description", Model.description) %></p>
<p>Show: <%= Html.CheckBox("show", Model.show == true) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListAttachCatelogy") %></p>
</asp:Content>
