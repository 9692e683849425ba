<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Catelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Image of <%: Model.catelogyName %></h2>
<p><img src="/Content/CatelogyImages/<%: Model.imagePath %>" /> <%: Model.imagePath %></p>
<% using (Html.BeginForm("EditImages", "Catelogy", new { id = Model.catelogyId }, FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p><input type="file" name="MyFile" /> <input type="submit" value="Upload" /></p>
<% } %>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.catelogyId }) %> | <%= Html.ActionLink("Back to list", "AdminListCatelogy") %></p>
</asp:Content>
