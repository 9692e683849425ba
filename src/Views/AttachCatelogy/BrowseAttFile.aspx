<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<ShopOnline.Models.AttachFile>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Files</h2>
    <ul>
    <% foreach (AttachFile f in Model) { %>
        <li><a href="<%: Url.Action("downloadAttachFile", "Attach", new { id = f.attachId }) %>"><%: f.title %></a> - <%: f.descrirption %></li>
    <% } %>
    </ul>
    <p><%= Html.ActionLink("All download categories", "ListAttCatelogy") %></p>
</asp:Content>
