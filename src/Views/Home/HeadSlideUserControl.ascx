<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<div>
    <% foreach (Work w in (List<Work>)ViewData["listWork"]) { %>
        <a href="<%: w.Link %>"><%: w.WorksName %></a>
    <% } %>
</div>
