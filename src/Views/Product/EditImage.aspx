<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Product>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Image of <%: Model.productName %></h2>
<p><img src="/Content/Products/<%: Model.image %>" /> <%: Model.image %></p>
<% using (Html.BeginForm("EditImages", "Product", new { id = Model.productId }, FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p><input type="file" name="MyFile" /> <input type="submit" value="Upload" /></p>
<% } %>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.productId }) %> | <%= Html.ActionLink("Back to list", "AdminListProduct") %></p>
</asp:Content>
