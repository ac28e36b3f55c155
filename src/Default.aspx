<%@ Page Inherits="PaginationInAspNetMvc._Default" Language="C#" %>
