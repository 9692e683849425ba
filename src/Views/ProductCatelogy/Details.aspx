<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.ProductCatelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Product category <%: Model.catelogyName %></h2>
<p>Name: <%: Model.catelogyName %></p>
<p>Description: <%: Model.description %></p>
<p>Priority: <%: Model.piority %></p>
<p>Show: <%: Model.show %></p>
<p>Image: <img src="/Content/Logo/<%: Model.logo %>" /> <%: Model.logo %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.catelogyId }) %> | <%= Html.ActionLink("Back to list", "AdminListProductCatelogy") %></p>
</asp:Content>
