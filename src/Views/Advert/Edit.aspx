<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Advert>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit advert</h2>
<% using (Html.BeginForm()) { %>
<p>Name: <%= Html.TextBox("AdvertName", Model.AdvertName) %></p>
<p>Description: <%= Html.TextArea("description", Model.Description) %></p>
<p>Link: <%= Html.TextBox("url", Model.Link) %></p>
<p>Priority: <%= Html.TextBox("Priority", Model.Priority) %></p>
<p>Show: <%= Html.CheckBox("show", Model.Show == true) %></p>
<p>Image: <img src="/Content/AdvertImages/<%: Model.Image %>" /> <%= Html.ActionLink("Change image", "EditImage", new { id = Model.Id }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListAdvert") %></p>
</asp:Content>
