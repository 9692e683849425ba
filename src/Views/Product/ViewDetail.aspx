<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<ShopOnline.Models.Product>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Products</h2>
    <p><%= Html.ActionLink("All products of this category", "ListProductByCate", new { cateId = ViewData["cateId"] }) %></p>
    <% foreach (Product p in Model) { %>
        <h3><%: p.productName %></h3>
        <p><%: p.description %></p>
        <% if (!String.IsNullOrEmpty(p.image)) { %><img src="<%: Url.Content("~/Content/Products/" + p.image) %>" alt="" /><% } %>
        <div><%= p.information %></div>
    <% } %>
    <p>Pages:
    <% for (int i = 0; i < (int)ViewData["count"]; i += 6) { %>
        <a href="<%: Url.Action("ViewDetail", new { n = i, cateId = ViewData["cateId"] }) %>"><%: i / 6 + 1 %></a>
    <% } %>
    </p>
</asp:Content>
