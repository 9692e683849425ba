<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<div>
    <% foreach (Work w in (List<Work>)ViewData["listWork"]) { %>
        <a href="<%: w.Link %>"><%: w.WorksName %></a>
        <% if (!String.IsNullOrEmpty(w.Image)) { %><img src="<%: Url.Content("~/Content/WorksImages/" + w.Image) %>" alt="" /><% } %>
    <% } %>
</div>
