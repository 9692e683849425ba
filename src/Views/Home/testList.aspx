<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<ShopOnline.Models.Press>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>All news</h2>
    <table>
        <tr><th>Id</th><th>Title</th><th>Date</th><th>Shown</th></tr>
    <% foreach (Press p in Model) { %>
        <tr>
            <td><%: p.pressId %></td>
            <td><a href="<%: Url.Action("BrowsePress", "Press", new { id = p.pressId }) %>"><%: p.title %></a></td>
            <td><%: p.dateCreate %></td>
            <td><%: p.show %></td>
        </tr>
    <% } %>
    </table>
</asp:Content>
