<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Advert>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Delete advert</h2>
<p>Delete <%: Model.AdvertName %> (<%: Model.Image %>)?</p>
<% using (Html.BeginForm()) { %>
<p><input type="submit" value="Delete" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListAdvert") %></p>
</asp:Content>
