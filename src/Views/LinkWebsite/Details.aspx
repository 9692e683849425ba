<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.LinkWebsite>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Link website</h2>
<p>Name: <%: Model.LinkName %></p>
<p>Url: <%: Model.Url %></p>
<p>Priority: <%: Model.Priority %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "AdminListLinkWebsites") %></p>
</asp:Content>
