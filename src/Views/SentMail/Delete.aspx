<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.SentMail>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete sent mail</h2>
<p>Delete <%: ViewData.Eval("title") %>?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListSendMail") %></p>
</asp:Content>
