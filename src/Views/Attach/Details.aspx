<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.AttachFile>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Attach file</h2>
<p>Title: <%: Model.title %></p>
<p>Description: <%: Model.descrirption %></p>
<p>File: <a href="<%: Url.Action("downloadAttachFile", new { id = Model.attachId }) %>"><%: Model.filePath %></a></p>
<p>Catelogy: <%: Model.attachCatelogyId %></p>
<p>Show: <%: Model.show %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.attachId }) %> | <%= Html.ActionLink("Back to list", "AdminListAttach") %></p>
</asp:Content>
