<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Catelogy>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create catelogy</h2>
<% using (Html.BeginForm("Create", "Catelogy", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Name: <%= Html.TextBox("catelogyName") %></p>
<p>Description: <%= Html.TextBox("description") %></p>
<p>Body: <%= Html.TextArea("body") %></p>
<p>Url: <%= Html.TextBox("url") %></p>
<p>Piority: <%= Html.TextBox("piority") %></p>
<p>Father: <%= Html.DropDownList("fatherId", new SelectList((IEnumerable<ShopOnline.Models.Catelogy>)ViewData["listCatelogy"], "catelogyId", "catelogyName", 0)) %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>Enable modify children: <%= Html.CheckBox("enableModifyChirldren", true) %></p>
<p>Image: <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListCatelogy") %></p>
</asp:Content>
