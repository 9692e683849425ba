<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>All news</h2>
    <p><%= Html.ActionLink("News by page", "ViewDetail") %></p>
    <ul>
    <% foreach (Press p in (List<Press>)ViewData["listPress"]) { %>
        <li><a href="<%: Url.Action("BrowsePress", new { id = p.pressId }) %>"><%: p.title %></a> - <%: p.dateCreate %> - <%: p.description %></li>
    <% } %>
    </ul>
</asp:Content>
