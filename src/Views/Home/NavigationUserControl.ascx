<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<div>
    Projects:
    <% foreach (ProjectCatelogy c in (List<ProjectCatelogy>)ViewData["listProjectCatelogy"]) { %>
        <a href="<%: Url.Action("ListProjectByCate", "Project", new { cateId = c.Id }) %>"><%: c.ProjectCatelogyName %></a>
    <% } %>
    | Products:
    <% foreach (ProductCatelogy c in (List<ProductCatelogy>)ViewData["listProductCatelogy"]) { %>
        <a href="<%: Url.Action("ListProductByCate", "Product", new { cateId = c.catelogyId }) %>"><%: c.catelogyName %></a>
    <% } %>
    | Top adverts:
    <% foreach (Advert a in (List<Advert>)ViewData["listAdvertIma"]) { %>
        <a href="<%: a.Link %>"><%: a.AdvertName %></a>
        <% if (!String.IsNullOrEmpty(a.Image)) { %><img src="<%: Url.Content("~/Content/AdvertImages/" + a.Image) %>" alt="" /><% } %>
    <% } %>
    | All adverts:
    <% foreach (Advert a in (List<Advert>)ViewData["listAdvert"]) { %>
        <a href="<%: a.Link %>"><%: a.AdvertName %></a>
    <% } %>
    | Links:
    <% foreach (LinkWebsite l in (List<LinkWebsite>)ViewData["listLinkWebsite"]) { %>
        <a href="<%: l.Url %>"><%: l.LinkName %></a>
    <% } %>
</div>
