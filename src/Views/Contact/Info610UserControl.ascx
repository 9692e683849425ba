<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<ShopOnline.Models.Contact>" %>
<div>
    <%: Model.companyName %> (<%: Model.abbrev %>) - <%: Model.address %> - Tel: <%: Model.phone %> - Fax: <%: Model.fax %>
    - <%: Model.email %> - <%: Model.website %>
</div>
