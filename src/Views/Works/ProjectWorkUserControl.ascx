<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<ul>
    <% foreach (Work w in (List<Work>)ViewData["listWork"]) { %>
        <li><a href="<%: w.Link %>"><%: w.WorksName %></a> - <%: w.Description %></li>
    <% } %>
</ul>
