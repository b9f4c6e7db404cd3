<%@ Application Inherits="MyShop.MvcApplication" Language="C#" %>
