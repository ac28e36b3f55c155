<%@ Page Inherits="PaginationInAspNetMvc.Views.Home.About" MasterPageFile="~/Views/Shared/Site.Master" Language="C#" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
</asp:Content>
