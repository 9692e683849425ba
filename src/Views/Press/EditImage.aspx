<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Press>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Image of <%: Model.title %></h2>
<p><img src="/Content/PressImages/<%: Model.imagePath %>" /> <%: Model.imagePath %></p>
<% using (Html.BeginForm("EditImages", "Press", new { id = Model.pressId }, FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p><input type="file" name="MyFile" /> <input type="submit" value="Upload" /></p>
<% } %>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.pressId }) %> | <%= Html.ActionLink("Back to list", "AdminListPress") %></p>
</asp:Content>
