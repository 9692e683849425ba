<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.AttachCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Attach catelogy</h2>
<p>Title: <%: Model.title %></p>
<p>Description: <%: Model.description %></p>
<p>Show: <%: Model.show %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.attachCatelogyId }) %> | <%= Html.ActionLink("Back to list", "AdminListAttachCatelogy") %></p>
</asp:Content>
