<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.SentMail>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Sent mail <%: Model.title %></h2>
<p>Title: <%: Model.title %></p>
<p>Name: <%: Model.name %></p>
<p>Email: <%: Model.email %></p>
<p>Phone: <%: Model.phone %></p>
<p>Address: <%: Model.address %></p>
<p>Body: <%: Model.body %></p>
<p>Show: <%: Model.show %></p>
<p>Sent: <%: Model.dateSent %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.sendmailId }) %> | <%= Html.ActionLink("Back to list", "AdminListSendMail") %></p>
</asp:Content>
