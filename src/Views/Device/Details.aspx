<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Device>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Device</h2>
<p>Name: <%: Model.DeviceName %></p>
<p>Description: <%: Model.Description %></p>
<p>Image: <img src="/Content/DeviceImages/<%: Model.Image %>" /> <%: Model.Image %></p>
<p>Priority: <%: Model.Priority %></p>
<p>Show: <%: Model.Show %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "AdminListDevice") %></p>
</asp:Content>
