<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Introduce</h2>
    <p>Our company builds projects, supplies products and devices and publishes its works and news here.</p>
    <p><%= Html.ActionLink("Projects", "ListAllProject", "Project") %> | <%= Html.ActionLink("Products", "ListProduct", "Product") %></p>
</asp:Content>
