<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Product>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create product</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm("Create", "Product", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Name: <%= Html.TextBox("productName") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Information: <%= Html.TextArea("information") %></p>
<p>Quantity per unit: <%= Html.TextBox("QuatityPerUnits") %></p>
<p>Priority: <%= Html.TextBox("piority") %></p>
<p>Category: <%= Html.DropDownList("catelogyId", new SelectList((System.Collections.IEnumerable)ViewData["listProductCatelogy"] ?? new object[0], "catelogyId", "catelogyName", ViewData.Eval("productCatelogyId"))) %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>Show in advert: <%= Html.CheckBox("showAdvert", true) %></p>
<p>Image: <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListProduct") %></p>
</asp:Content>
