<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: ViewData["productCate"] %></h2>
    <p><%= Html.ActionLink("View by page", "ViewDetail", new { cateId = Request["cateId"] }) %></p>
    <ul>
    <% foreach (Product p in (List<Product>)ViewData["listProductByCate"]) { %>
        <li><% if (!String.IsNullOrEmpty(p.image)) { %><img src="<%: Url.Content("~/Content/Products/" + p.image) %>" alt="" /><% } %><a href="<%: Url.Action("ListDetail", new { id = p.productId }) %>"><%: p.productName %></a> - <%: p.description %></li>
    <% } %>
    </ul>
</asp:Content>
