<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Works</h2>
    <% Html.RenderAction("ProjectWorkUserControl"); %>
    <p><%= Html.ActionLink("About our works", "ViewDetail") %></p>
</asp:Content>
