<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: ViewData["projectcate"] %></h2>
    <% foreach (Project p in (List<Project>)ViewData["listProjectByCate"]) { %>
        <h3><%: p.ProjectName %></h3>
        <p><%: p.Description %></p>
        <% if (!String.IsNullOrEmpty(p.Image)) { %><img src="<%: Url.Content("~/Content/ProjectImages/" + p.Image) %>" alt="" /><% } %>
        <div><%= p.Body %></div>
        <p><%: p.Sponsor %> - <%: p.Country %> - <%: p.DateStart %> - <%: p.DateEnd %> - <%: p.InvestValue %> - <%: p.InvesrValueSponsor %> - <%: p.Note %></p>
    <% } %>
</asp:Content>
