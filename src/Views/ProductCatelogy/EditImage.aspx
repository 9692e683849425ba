<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.ProductCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Image of <%: Model.catelogyName %></h2>
<p><img src="/Content/Logo/<%: Model.logo %>" /> <%: Model.logo %></p>
<% using (Html.BeginForm("EditImages", "ProductCatelogy", new { id = Model.catelogyId }, FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p><input type="file" name="MyFile" /> <input type="submit" value="Upload" /></p>
<% } %>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.catelogyId }) %> | <%= Html.ActionLink("Back to list", "AdminListProductCatelogy") %></p>
</asp:Content>
