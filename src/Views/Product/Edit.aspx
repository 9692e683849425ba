<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Product>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit product</h2>
<% using (Html.BeginForm()) { %>
<p>Name: <%= Html.TextBox("productName") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Information: <%= Html.TextArea("information") %></p>
<p>Quantity per unit: <%= Html.TextBox("QuatityPerUnits") %></p>
<p>Priority: <%= Html.TextBox("piority") %></p>
<p>Category: <%= Html.DropDownList("catelogyId", new SelectList((System.Collections.IEnumerable)ViewData["listProductCatelogy"] ?? new object[0], "catelogyId", "catelogyName", ViewData.Eval("productCatelogyId"))) %></p>
<p>Show: <%= Html.CheckBox("show") %></p>
<p>Show in advert: <%= Html.CheckBox("showAdvert") %></p>
<p>Image: <%: ViewData.Eval("image") %> <%= Html.ActionLink("Change image", "EditImage", new { id = ViewData.Eval("productId") }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListProduct") %></p>
</asp:Content>
