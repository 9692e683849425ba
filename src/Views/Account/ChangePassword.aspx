<%@ Page Title="Change Password" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.ChangePasswordModel>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change Password</h2>
    <p>New passwords are required to be a minimum of <%: ViewData["PasswordLength"] %> characters in length.</p>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true, "Password change was unsuccessful. Please correct the errors and try again.") %>
        <p><%: Html.LabelFor(m => m.OldPassword) %> <%: Html.PasswordFor(m => m.OldPassword) %> <%: Html.ValidationMessageFor(m => m.OldPassword) %></p>
        <p><%: Html.LabelFor(m => m.NewPassword) %> <%: Html.PasswordFor(m => m.NewPassword) %> <%: Html.ValidationMessageFor(m => m.NewPassword) %></p>
        <p><%: Html.LabelFor(m => m.ConfirmPassword) %> <%: Html.PasswordFor(m => m.ConfirmPassword) %> <%: Html.ValidationMessageFor(m => m.ConfirmPassword) %></p>
        <p><input type="submit" value="Change Password" /></p>
    <% } %>
</asp:Content>
