<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Contact us</h2>
<%= Html.ValidationSummary() %>
    <% ShopOnline.Models.Contact c = (ShopOnline.Models.Contact)ViewData["contact"]; %>
    <p><%: c.companyName %> - <%: c.address %> - Tel: <%: c.phone %> - Fax: <%: c.fax %> - <%: c.email %> - <%: c.website %></p>
    <form method="post" action="<%: Url.Action("contactus") %>">
        <p>Name: <input type="text" name="name" /></p>
        <p>Email: <input type="text" name="email" /></p>
        <p>Phone: <input type="text" name="phone" /></p>
        <p>Address: <input type="text" name="address" /></p>
        <p>Title: <input type="text" name="title" /></p>
        <p>Message: <textarea name="body" rows="5" cols="50"></textarea></p>
        <p><input type="submit" value="Send" /></p>
    </form>
</asp:Content>
