<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Home</h2>
    <% Html.RenderAction("NavigationUserControl", "Home"); %>
    <% Html.RenderAction("HeadSlideUserControl", "Home"); %>
    <% Html.RenderAction("MenuLeft", "Home"); %>
    <% Html.RenderAction("MenuLeft", "Catelogy"); %>
    <h3>Latest project</h3>
    <% foreach (Project p in (List<Project>)ViewData["listtop1project"]) { %>
        <p><a href="<%: Url.Action("ListProjectByCate", "Project", new { cateId = p.ProjectCatelogy }) %>"><%: p.ProjectName %></a> - <%: p.Description %></p>
    <% } %>
    <h3>Other projects</h3>
    <ul>
    <% foreach (Project p in (List<Project>)ViewData["listop8project"]) { %>
        <li><a href="<%: Url.Action("ListProjectByCate", "Project", new { cateId = p.ProjectCatelogy }) %>"><%: p.ProjectName %></a></li>
    <% } %>
    </ul>
    <h3>News</h3>
    <ul>
    <% foreach (Press p in (List<Press>)ViewData["listtop2Press"]) { %>
        <li><a href="<%: Url.Action("BrowsePress", "Press", new { id = p.pressId }) %>"><%: p.title %></a> - <%: p.description %></li>
    <% } %>
    </ul>
    <h3>Products</h3>
    <ul>
    <% foreach (Product p in (List<Product>)ViewData["listtop2Product"]) { %>
        <li><a href="<%: Url.Action("ListProductByCate", "Product", new { cateId = p.productCatelogyId }) %>"><%: p.productName %></a> - <%: p.description %></li>
    <% } %>
    </ul>
    <h3>Partners</h3>
    <ul>
    <% foreach (Partner p in (List<Partner>)ViewData["listPartner"]) { %>
        <li><% if (!String.IsNullOrEmpty(p.Image)) { %><img src="<%: Url.Content("~/Content/PartnerImages/" + p.Image) %>" alt="" /><% } %><a href="<%: p.Link %>"><%: p.PartnerName %></a></li>
    <% } %>
    </ul>
    <h3>Works</h3>
    <% Html.RenderAction("ProjectWorkUserControl", "Works"); %>
</asp:Content>
