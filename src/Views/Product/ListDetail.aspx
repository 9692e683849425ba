<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Product>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.productName %></h2>
    <p>Category: <a href="<%: Url.Action("ListProductByCate", new { cateId = Model.productCatelogyId }) %>"><%: ViewData["productCateName"] %></a></p>
    <p><%: Model.description %></p>
    <% if (!String.IsNullOrEmpty(Model.image)) { %><img src="<%: Url.Content("~/Content/Products/" + Model.image) %>" alt="" /><% } %>
    <div><%= Model.information %></div>
    <p>Quantity per unit: <%: Model.QuatityPerUnits %></p>
</asp:Content>
