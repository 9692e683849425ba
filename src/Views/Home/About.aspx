<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
    <p>ShopOnline is the web site of our company: news, products, projects, devices, works and downloads.</p>
    <p><%= Html.ActionLink("Contact us", "contactus", "SentMail") %></p>
</asp:Content>
