<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<ShopOnline.Models.Press>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>News</h2>
    <ul>
    <% foreach (Press p in Model) { %>
        <li><a href="<%: Url.Action("BrowsePress", "Press", new { id = p.pressId }) %>"><%: p.title %></a> - <%: p.description %></li>
    <% } %>
    </ul>
</asp:Content>
