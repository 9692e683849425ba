<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Advert>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Image of <%: Model.AdvertName %></h2>
<p><img src="/Content/AdvertImages/<%: Model.Image %>" /> <%: Model.Image %></p>
<% using (Html.BeginForm("EditImages", "Advert", new { id = Model.Id }, FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p><input type="file" name="MyFile" /> <input type="submit" value="Upload" /></p>
<% } %>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "AdminListAdvert") %></p>
</asp:Content>
