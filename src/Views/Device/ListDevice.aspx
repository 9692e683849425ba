<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Devices</h2>
    <ul>
    <% foreach (Device d in (List<Device>)ViewData["listDevice"]) { %>
        <li><% if (!String.IsNullOrEmpty(d.Image)) { %><img src="<%: Url.Content("~/Content/DeviceImages/" + d.Image) %>" alt="" /><% } %><%: d.DeviceName %> - <%: d.Description %></li>
    <% } %>
    </ul>
</asp:Content>
