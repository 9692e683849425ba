<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Catelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit catelogy</h2>
<% using (Html.BeginForm()) { %>
<p>Name: <%= Html.TextBox("catelogyName", Model.catelogyName) %></p>
<p>Description: <%= Html.TextBox("description", Model.description) %></p>
<p>Body: <%= Html.TextArea("body", Model.body) %></p>
<p>Url: <%= Html.TextBox("url", Model.url) %></p>
<p>Piority: <%= Html.TextBox("piority", Model.piority) %></p>
<p>Father: <%= Html.DropDownList("fatherId", new SelectList((IEnumerable<ShopOnline.Models.Catelogy>)ViewData["listCatelogy"], "catelogyId", "catelogyName", Model.fartherId ?? 0)) %></p>
<p>Show: <%= Html.CheckBox("show", Model.show == true) %></p>
<p>Enable modify children: <%= Html.CheckBox("enableModifyChirldren", Model.enableModifyChirldren == true) %></p>
<p>Image: <img src="/Content/CatelogyImages/<%: Model.imagePath %>" /> <%= Html.ActionLink("Change image", "EditImage", new { id = Model.catelogyId }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListCatelogy") %></p>
</asp:Content>
