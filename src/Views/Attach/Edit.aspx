<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.AttachFile>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit attach file</h2>
<% using (Html.BeginForm()) { %>
<p>Title: <%= Html.TextBox("title", Model.title) %></p>
<p>Description: <%= Html.TextArea("descrirption", Model.descrirption) %></p>
<p>Catelogy: <%= Html.DropDownList("attachCatelogyId", new SelectList((IEnumerable<ShopOnline.Models.AttachCatelogy>)ViewData["attcate"], "attachCatelogyId", "title", Model.attachCatelogyId)) %></p>
<p>Show: <%= Html.CheckBox("show", Model.show == true) %></p>
<p>File: <%: Model.filePath %> <%= Html.ActionLink("Change file", "EditFile", new { id = Model.attachId }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListAttach") %></p>
</asp:Content>
