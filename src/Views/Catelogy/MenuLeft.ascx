<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<List<ShopOnline.Models.Entities.MenuItem>>" %>
<ul>
    <% foreach (var m in Model) { %>
        <li><%: m.Catelogy.catelogyName %>
            <ul>
            <% foreach (Press p in m.ListPress) { %>
                <li><a href="<%: Url.Action("BrowsePress", "Press", new { id = p.pressId }) %>"><%: p.title %></a></li>
            <% } %>
            </ul>
        </li>
    <% } %>
</ul>
