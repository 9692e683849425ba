<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Project>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete project</h2>
<p>Delete <%: ViewData.Eval("ProjectName") %>?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListProject") %></p>
</asp:Content>
