<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.ProductCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create product category</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm("Create", "ProductCatelogy", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Name: <%= Html.TextBox("catelogyName") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Priority: <%= Html.TextBox("piority") %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>Image: <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListProductCatelogy") %></p>
</asp:Content>
