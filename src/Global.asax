<%@ Application Inherits="PaginationInAspNetMvc.MvcApplication" Language="C#" %>
