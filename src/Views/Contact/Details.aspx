<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Contact>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Contact</h2>
<p>Company: <%: Model.companyName %></p>
<p>Abbrev: <%: Model.abbrev %></p>
<p>Address: <%: Model.address %></p>
<p>Phone: <%: Model.phone %></p>
<p>Fax: <%: Model.fax %></p>
<p>Email: <%: Model.email %></p>
<p>Website: <%: Model.website %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.contactId }) %> | <%= Html.ActionLink("Back to list", "AdminListContact") %></p>
</asp:Content>
