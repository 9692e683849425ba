<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.ProductCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit product category</h2>
<% using (Html.BeginForm()) { %>
<p>Name: <%= Html.TextBox("catelogyName") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Priority: <%= Html.TextBox("piority") %></p>
<p>Show: <%= Html.CheckBox("show") %></p>
<p>Image: <%: ViewData.Eval("logo") %> <%= Html.ActionLink("Change image", "EditImage", new { id = ViewData.Eval("catelogyId") }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListProductCatelogy") %></p>
</asp:Content>
