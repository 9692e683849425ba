<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Device>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit device</h2>
<% using (Html.BeginForm()) { %>
<p>Name: <%= Html.TextBox("DeviceName", Model.DeviceName) %></p>
<p>Description: <%= Html.TextArea("description", Model.Description) %></p>
<p>Priority: <%= Html.TextBox("Priority", Model.Priority) %></p>
<p>Show: <%= Html.CheckBox("show", Model.Show == true) %></p>
<p>Image: <img src="/Content/DeviceImages/<%: Model.Image %>" /> <%= Html.ActionLink("Change image", "EditImage", new { id = Model.Id }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListDevice") %></p>
</asp:Content>
