<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Work>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit work</h2>
<% using (Html.BeginForm()) { %>
<p>Name: <%= Html.TextBox("WorksName") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Link: <%= Html.TextBox("url", ViewData.Eval("Link")) %></p>
<p>Priority: <%= Html.TextBox("Priority") %></p>
<p>Show: <%= Html.CheckBox("show") %></p>
<p>Image: <%: ViewData.Eval("Image") %> <%= Html.ActionLink("Change image", "EditImage", new { id = ViewData.Eval("Id") }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListWorks") %></p>
</asp:Content>
