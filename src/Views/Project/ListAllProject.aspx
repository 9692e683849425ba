<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Projects</h2>
    <p><%= Html.ActionLink("Project table", "ListProject") %></p>
    <% foreach (ShopOnline.Models.Entities.ProjectView v in (List<ShopOnline.Models.Entities.ProjectView>)ViewData["listProject"]) { %>
        <h3><a href="<%: Url.Action("ListProjectByCate", new { cateId = v.ProjectCate.Id }) %>"><%: v.ProjectCate.ProjectCatelogyName %></a></h3>
        <ul>
        <% foreach (Project p in v.ListProject) { %>
            <li><%: p.ProjectName %> - <%: p.Description %></li>
        <% } %>
        </ul>
    <% } %>
</asp:Content>
