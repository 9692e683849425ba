<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Work>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create work</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm("Create", "Works", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Name: <%= Html.TextBox("WorksName") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Link: <%= Html.TextBox("url", ViewData.Eval("Link")) %></p>
<p>Priority: <%= Html.TextBox("Priority") %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>Image: <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListWorks") %></p>
</asp:Content>
