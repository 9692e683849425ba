<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<ul>
    <% foreach (ProjectCatelogy c in (List<ProjectCatelogy>)ViewData["listProjectCatelogy"]) { %>
        <li><a href="<%: Url.Action("ListProjectByCate", "Project", new { cateId = c.Id }) %>"><%: c.ProjectCatelogyName %></a></li>
    <% } %>
    <% foreach (ProductCatelogy c in (List<ProductCatelogy>)ViewData["listProductCatelogy"]) { %>
        <li><a href="<%: Url.Action("ListProductByCate", "Product", new { cateId = c.catelogyId }) %>"><%: c.catelogyName %></a></li>
    <% } %>
    <% foreach (Advert a in (List<Advert>)ViewData["listAdvert"]) { %>
        <li><a href="<%: a.Link %>"><%: a.AdvertName %></a></li>
    <% } %>
    <% foreach (LinkWebsite l in (List<LinkWebsite>)ViewData["listLinkWebsite"]) { %>
        <li><a href="<%: l.Url %>"><%: l.LinkName %></a></li>
    <% } %>
</ul>
