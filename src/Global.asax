<%@ Application Codebehind="Global.asax.cs" Inherits="ShopOnline.MvcApplication" Language="C#" %>
