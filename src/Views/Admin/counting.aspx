<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Counting</h2>
<p><%= Html.ActionLink("Back to administration", "Index") %></p>
</asp:Content>
