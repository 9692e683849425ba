<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Devices</h2>
    <ul>
    <% foreach (Device d in (List<Device>)ViewData["listDevice"]) { %>
        <li><%: d.DeviceName %> - <%: d.Description %></li>
    <% } %>
    </ul>
</asp:Content>
