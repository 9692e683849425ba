<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<ShopOnline.Models.AttachCatelogy>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Downloads</h2>
    <ul>
    <% foreach (AttachCatelogy c in Model) { %>
        <li><a href="<%: Url.Action("BrowseAttFile", new { id = c.attachCatelogyId }) %>"><%: c.title %></a> - <%: c.description %></li>
    <% } %>
    </ul>
</asp:Content>
