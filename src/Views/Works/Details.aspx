<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Work>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Work <%: Model.WorksName %></h2>
<p>Name: <%: Model.WorksName %></p>
<p>Description: <%: Model.Description %></p>
<p>Link: <%: Model.Link %></p>
<p>Priority: <%: Model.Priority %></p>
<p>Show: <%: Model.Show %></p>
<p>Image: <img src="/Content/WorksImages/<%: Model.Image %>" /> <%: Model.Image %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "AdminListWorks") %></p>
</asp:Content>
