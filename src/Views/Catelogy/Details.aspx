<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Catelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Catelogy</h2>
<p>Name: <%: Model.catelogyName %></p>
<p>Description: <%: Model.description %></p>
<p>Body: <%: Model.body %></p>
<p>Image: <img src="/Content/CatelogyImages/<%: Model.imagePath %>" /> <%: Model.imagePath %></p>
<p>Url: <%: Model.url %></p>
<p>Piority: <%: Model.piority %></p>
<p>Father: <%: Model.fartherId %></p>
<p>Show: <%: Model.show %></p>
<p>Enable modify children: <%: Model.enableModifyChirldren %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.catelogyId }) %> | <%= Html.ActionLink("Back to list", "AdminListCatelogy") %></p>
</asp:Content>
