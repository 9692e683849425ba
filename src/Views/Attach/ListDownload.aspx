<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Downloads</h2>
    <p>Our documents are grouped by category: <%= Html.ActionLink("browse the categories", "ListAttCatelogy", "AttachCatelogy") %>.</p>
</asp:Content>
