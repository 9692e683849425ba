<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>Administration</h2>
<ul>
<li><%= Html.ActionLink("Adverts", "AdminListAdvert", "Advert") %></li>
<li><%= Html.ActionLink("Download categories", "AdminListAttachCatelogy", "AttachCatelogy") %></li>
<li><%= Html.ActionLink("Downloads", "AdminListAttach", "Attach") %></li>
<li><%= Html.ActionLink("News categories", "AdminListCatelogy", "Catelogy") %></li>
<li><%= Html.ActionLink("Contacts", "AdminListContact", "Contact") %></li>
<li><%= Html.ActionLink("Devices", "AdminListDevice", "Device") %></li>
<li><%= Html.ActionLink("Links", "AdminListLinkWebsites", "LinkWebsite") %></li>
<li><%= Html.ActionLink("Partners", "AdminListPartner", "Partner") %></li>
<li><%= Html.ActionLink("Pictures", "AdminListPicture", "Picture") %></li>
<li><%= Html.ActionLink("Picture categories", "AdminListPictureCatelogy", "PictureCatelogy") %></li>
<li><%= Html.ActionLink("Press", "AdminListPress", "Press") %></li>
<li><%= Html.ActionLink("Products", "AdminListProduct", "Product") %></li>
<li><%= Html.ActionLink("Product categories", "AdminListProductCatelogy", "ProductCatelogy") %></li>
<li><%= Html.ActionLink("Projects", "AdminListProject", "Project") %></li>
<li><%= Html.ActionLink("Sent mails", "AdminListSendMail", "SentMail") %></li>
<li><%= Html.ActionLink("Works", "AdminListWorks", "Works") %></li>
</ul>
<p><%= Html.ActionLink("Create", "Create") %> | <%= Html.ActionLink("Counting", "counting") %></p>
</asp:Content>
