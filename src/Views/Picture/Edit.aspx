<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Picture>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Edit picture</h2>
<% using (Html.BeginForm()) { %>
<p>Title: <%= Html.TextBox("title") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Body: <%= Html.TextArea("body") %></p>
<p>Url: <%= Html.TextBox("url") %></p>
<p>Category: <%= Html.DropDownList("pictureCatelogyId", new SelectList((System.Collections.IEnumerable)ViewData["listcate"] ?? new object[0], "pictureCatelogyId", "title", ViewData.Eval("pictureCatelogyId"))) %></p>
<p>Show: <%= Html.CheckBox("show") %></p>
<p>Image: <%: ViewData.Eval("imagePath") %> <%= Html.ActionLink("Change image", "EditImage", new { id = ViewData.Eval("pictureId") }) %></p>
<p><input type="submit" value="Save" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPicture") %></p>
</asp:Content>
