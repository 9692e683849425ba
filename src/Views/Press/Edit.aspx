<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Press>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit press</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm()) { %>
<p>Title: <%= Html.TextBox("title") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Body: <%= Html.TextArea("body") %></p>
<p>Priority: <%= Html.TextBox("piority") %></p>
<p>Category: <%= Html.DropDownList("catelogyId", new SelectList((System.Collections.IEnumerable)ViewData["listCatelogy"] ?? new object[0], "catelogyId", "catelogyName", ViewData.Eval("catelogyId"))) %></p>
<p>Show: <%= Html.CheckBox("show") %></p>
<p>Image: <%: ViewData.Eval("imagePath") %> <%= Html.ActionLink("Change image", "EditImage", new { id = ViewData.Eval("pressId") }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPress") %></p>
</asp:Content>
