<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Press>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.title %></h2>
<%= Html.ValidationSummary() %>
    <p><%: Model.dateCreate %> - <%: Model.userCreate %></p>
    <p><%: Model.description %></p>
    <% if (!String.IsNullOrEmpty(Model.imagePath)) { %><img src="<%: Url.Content("~/Content/PressImages/" + Model.imagePath) %>" alt="" /><% } %>
    <div><%= Model.body %></div>
    <h3>Other news of this category</h3>
    <ul>
    <% foreach (Press p in (List<Press>)ViewData["listPress"]) { %>
        <li><a href="<%: Url.Action("BrowsePress", new { id = p.pressId }) %>"><%: p.title %></a></li>
    <% } %>
    </ul>
    <h3>Latest news</h3>
    <ul>
    <% foreach (Press p in (List<Press>)ViewData["listPressNew"]) { %>
        <li><a href="<%: Url.Action("BrowsePress", new { id = p.pressId }) %>"><%: p.title %></a></li>
    <% } %>
    </ul>
    <h3>Write to us</h3>
    <% if (Equals(ViewData["state"], 1)) { %>
        <p>Thank you, your message has been sent.</p>
    <% } %>
    <form method="post" action="<%: Url.Action("BrowsePress", new { id = Model.pressId }) %>">
        <p>Name: <input type="text" name="name" /></p>
        <p>Email: <input type="text" name="email" /></p>
        <p>Phone: <input type="text" name="phone" /></p>
        <p>Address: <input type="text" name="address" /></p>
        <p>Title: <input type="text" name="title" /></p>
        <p>Message: <textarea name="body" rows="5" cols="50"></textarea></p>
        <p><input type="submit" value="Send" /></p>
    </form>
</asp:Content>
