<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Work>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete work</h2>
<p>Delete <%: ViewData.Eval("WorksName") %>?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListWorks") %></p>
</asp:Content>
