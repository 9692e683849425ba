<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Partner>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit partner</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
<p>Name: <%= Html.TextBox("PartnerName", Model.PartnerName) %></p>
<p>Description: <%= Html.TextArea("description", Model.Description) %></p>
<p>Link: <%= Html.TextBox("url", Model.Link) %></p>
<p>Priority: <%= Html.TextBox("Priority", Model.Priority) %></p>
<p>Show: <%= Html.CheckBox("show", Model.Show == true) %></p>
<p>Image: <img src="/Content/PartnerImages/<%: Model.Image %>" /> <%= Html.ActionLink("Change image", "EditImage", new { id = Model.Id }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPartner") %></p>
</asp:Content>
