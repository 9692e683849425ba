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
</div>
