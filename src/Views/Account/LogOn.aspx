<%@ Page Title="Log On" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.LogOnModel>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Log On</h2>
    <p>Please enter your user name and password. <%: Html.ActionLink("Register", "Register") %> if you don't have an account.</p>
    <% using (Html.BeginForm("LogOn", "Account", new { returnUrl = Request.QueryString["ReturnUrl"] })) { %>
        <%: Html.ValidationSummary(true, "Login was unsuccessful. Please correct the errors and try again.") %>
        <p><%: Html.LabelFor(m => m.UserName) %> <%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></p>
        <p><%: Html.LabelFor(m => m.Password) %> <%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></p>
        <p><%: Html.CheckBoxFor(m => m.RememberMe) %> <%: Html.LabelFor(m => m.RememberMe) %></p>
        <p><input type="submit" value="Log On" /></p>
    <% } %>
</asp:Content>
