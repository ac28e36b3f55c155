<%@ Page Inherits="PaginationInAspNetMvc.Views.Home.Index" MasterPageFile="~/Views/Shared/Site.Master" Language="C#" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%= Html.Encode(ViewData["Message"]) %></h2>
</asp:Content>
