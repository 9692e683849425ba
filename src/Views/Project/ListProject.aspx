<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Projects</h2>
    <table>
        <tr><th>Project</th><th>Sponsor</th><th>Country</th><th>Years</th><th>Value</th></tr>
    <% foreach (Project p in (List<Project>)ViewData["listProject"]) { %>
        <tr>
            <td><% if (!String.IsNullOrEmpty(p.Image)) { %><img src="<%: Url.Content("~/Content/ProjectImages/" + p.Image) %>" alt="" /><% } %><a href="<%: Url.Action("ListProjectByCate", new { cateId = p.ProjectCatelogy }) %>"><%: p.ProjectName %></a></td>
            <td><%: p.Sponsor %></td><td><%: p.Country %></td>
            <td><%: p.DateStart %> - <%: p.DateEnd %></td><td><%: p.InvestValue %></td>
        </tr>
    <% } %>
    </table>
</asp:Content>
