<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Partner>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Partner</h2>
<p>Name: <%: Model.PartnerName %></p>
<p>Description: <%: Model.Description %></p>
<p>Image: <img src="/Content/PartnerImages/<%: Model.Image %>" /> <%: Model.Image %></p>
<p>Link: <%: Model.Link %></p>
<p>Priority: <%: Model.Priority %></p>
<p>Show: <%: Model.Show %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "AdminListPartner") %></p>
</asp:Content>
