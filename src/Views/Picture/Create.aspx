<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Picture>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create picture</h2>
<% using (Html.BeginForm("Create", "Picture", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Title: <%= Html.TextBox("title") %></p>
<p>Description: <%= Html.TextArea("description") %></p>
<p>Body: <%= Html.TextArea("body") %></p>
<p>Url: <%= Html.TextBox("url") %></p>
<p>Category: <%= Html.DropDownList("pictureCatelogyId", new SelectList((System.Collections.IEnumerable)ViewData["listcate"] ?? new object[0], "pictureCatelogyId", "title", ViewData.Eval("pictureCatelogyId"))) %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>Image: <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListPicture") %></p>
</asp:Content>
