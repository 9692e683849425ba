<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Project>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Create project</h2>
<%= Html.ValidationSummary() %>
<% using (Html.BeginForm("Create", "Project", FormMethod.Post, new { enctype = "multipart/form-data" })) { %>
<p>Name: <%= Html.TextBox("ProjectName") %></p>
<p>Description: <%= Html.TextArea("Description") %></p>
<p>Body: <%= Html.TextArea("Body") %></p>
<p>Invest value: <%= Html.TextBox("InvestValue") %></p>
<p>Invest value of sponsor: <%= Html.TextBox("InvesrValueSponsor") %></p>
<p>Start year: <%= Html.TextBox("DateStart") %></p>
<p>End year: <%= Html.TextBox("DateEnd") %></p>
<p>Sponsor: <%= Html.TextBox("Sponsor") %></p>
<p>Country: <%= Html.TextBox("Country") %></p>
<p>Note: <%= Html.TextArea("Note") %></p>
<p>Priority: <%= Html.TextBox("piority", ViewData.Eval("Priority")) %></p>
<p>Category: <%= Html.DropDownList("catelogyId", new SelectList((System.Collections.IEnumerable)ViewData["listCatelogy"] ?? new object[0], "Id", "ProjectCatelogyName", ViewData.Eval("ProjectCatelogy"))) %></p>
<p>Show: <%= Html.CheckBox("show", true) %></p>
<p>Image: <input type="file" name="MyFile" /></p>
<p><input type="submit" value="Create" /></p>
<% } %>
<p><%= Html.ActionLink("Back to list", "AdminListProject") %></p>
</asp:Content>
