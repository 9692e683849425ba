<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.AttachCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete attach catelogy</h2>
<p>Delete <%: Model.title %>?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListAttachCatelogy") %></p>
</asp:Content>
