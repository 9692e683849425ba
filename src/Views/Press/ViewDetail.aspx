<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<ShopOnline.Models.Press>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>News</h2>
    <% foreach (Press p in Model) { %>
        <h3><a href="<%: Url.Action("BrowsePress", new { id = p.pressId }) %>"><%: p.title %></a></h3>
        <% if (!String.IsNullOrEmpty(p.imagePath)) { %><img src="<%: Url.Content("~/Content/PressImages/" + p.imagePath) %>" alt="" /><% } %>
        <p><%: p.dateCreate %> - <%: p.description %></p>
    <% } %>
    <p>Pages:
    <% for (int i = 0; i < (int)ViewData["count"]; i += 6) { %>
        <a href="<%: Url.Action("ViewDetail", new { n = i }) %>"><%: i / 6 + 1 %></a>
    <% } %>
    </p>
</asp:Content>
