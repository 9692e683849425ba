<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Partner>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete partner</h2>
<p>Delete <%: Model.PartnerName %> (<%: Model.Image %>)?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPartner") %></p>
</asp:Content>
