<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Contact>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Contact</h2>
    <table>
        <tr><td>Company</td><td><%: Model.companyName %> (<%: Model.abbrev %>)</td></tr>
        <tr><td>Address</td><td><%: Model.address %></td></tr>
        <tr><td>Phone</td><td><%: Model.phone %></td></tr>
        <tr><td>Fax</td><td><%: Model.fax %></td></tr>
        <tr><td>Email</td><td><%: Model.email %></td></tr>
        <tr><td>Website</td><td><%: Model.website %></td></tr>
    </table>
    <p><%= Html.ActionLink("Write to us", "contactus", "SentMail") %></p>
</asp:Content>
