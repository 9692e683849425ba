<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Our works</h2>
    <p>The works our company has done for its customers.</p>
    <p><%= Html.ActionLink("List of works", "ListWork") %></p>
</asp:Content>
