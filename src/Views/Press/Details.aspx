<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Press>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Press <%: Model.title %></h2>
<p>Title: <%: Model.title %></p>
<p>Description: <%: Model.description %></p>
<p>Body: <%: Model.body %></p>
<p>Priority: <%: Model.piority %></p>
<p>Show: <%: Model.show %></p>
<p>Category: <%: ViewData["cate"] %></p>
<p>Created: <%: Model.dateCreate %> by <%: Model.userCreate %>, viewed <%: Model.viewCount %></p>
<p>Image: <img src="/Content/PressImages/<%: Model.imagePath %>" /> <%: Model.imagePath %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.pressId }) %> | <%= Html.ActionLink("Back to list", "AdminListPress") %></p>
</asp:Content>
