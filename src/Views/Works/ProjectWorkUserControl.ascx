<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<ul>
    <% foreach (Work w in (List<Work>)ViewData["listWork"]) { %>
        <li><% if (!String.IsNullOrEmpty(w.Image)) { %><img src="<%: Url.Content("~/Content/WorksImages/" + w.Image) %>" alt="" /><% } %><a href="<%: w.Link %>"><%: w.WorksName %></a> - <%: w.Description %></li>
    <% } %>
</ul>
