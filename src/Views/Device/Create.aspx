<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Device>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create device</h2>
<% using (Html.BeginForm("Create", "Device", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Name: <%= Html.TextBox("DeviceName") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Priority: <%= Html.TextBox("Priority") %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>Image: <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListDevice") %></p>
</asp:Content>
