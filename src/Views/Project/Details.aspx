<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ShopOnline.Models.Project>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Project <%: Model.ProjectName %></h2>
<p>Name: <%: Model.ProjectName %></p>
<p>Description: <%: Model.Description %></p>
<p>Body: <%: Model.Body %></p>
<p>Invest value: <%: Model.InvestValue %></p>
<p>Invest value of sponsor: <%: Model.InvesrValueSponsor %></p>
<p>Start year: <%: Model.DateStart %></p>
<p>End year: <%: Model.DateEnd %></p>
<p>Sponsor: <%: Model.Sponsor %></p>
<p>Country: <%: Model.Country %></p>
<p>Note: <%: Model.Note %></p>
<p>Priority: <%: Model.Priority %></p>
<p>Show: <%: Model.Show %></p>
<p>Category: <%: Model.ProjectCatelogy %></p>
<p>Image: <img src="/Content/ProjectImages/<%: Model.Image %>" /> <%: Model.Image %></p>
<p><%= Html.ActionLink("Edit", "Edit", new { id = Model.Id }) %> | <%= Html.ActionLink("Back to list", "AdminListProject") %></p>
</asp:Content>
