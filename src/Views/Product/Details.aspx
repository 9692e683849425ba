<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Product>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Product <%: Model.productName %></h2>
<p>Name: <%: Model.productName %></p>
<p>Description: <%: Model.description %></p>
<p>Information: <%: Model.information %></p>
<p>Quantity per unit: <%: Model.QuatityPerUnits %></p>
<p>Priority: <%: Model.piority %></p>
<p>Show: <%: Model.show %></p>
<p>Show in advert: <%: Model.showAdvert %></p>
<p>Category: <%: ((IEnumerable<ShopOnline.Models.ProductCatelogy>)ViewData["listProductCatelogy"]).Where(c => c.catelogyId == Model.productCatelogyId).Select(c => c.catelogyName).FirstOrDefault() %></p>
<p>Image: <img src="/Content/Products/<%: Model.image %>" /> <%: Model.image %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.productId }) %> | <%= Html.ActionLink("Back to list", "AdminListProduct") %></p>
</asp:Content>
