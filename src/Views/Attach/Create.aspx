<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.AttachFile>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create attach file</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm("Create", "Attach", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Title: <%= Html.TextBox("title") %></p>
<p>Description: <%= Html.TextArea("descrirption") %></p>
<p>Catelogy: <%= Html.DropDownList("attachCatelogyId", new SelectList((IEnumerable<ShopOnline.Models.AttachCatelogy>)ViewData["attcate"] ?? new ShopOnline.Models.AttachCatelogy[0], "attachCatelogyId", "title")) %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>File (doc, docx, pdf, xls, ppt): <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListAttach") %></p>
</asp:Content>
