<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Products</h2>
    <ul>
    <% foreach (Product p in (List<Product>)ViewData["listproduct"]) { %>
        <li><a href="<%: Url.Action("ListProductByCate", new { cateId = p.productCatelogyId }) %>"><%: p.productName %></a> - <%: p.description %></li>
    <% } %>
    </ul>
</asp:Content>
