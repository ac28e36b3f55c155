<%@ Page Inherits="PaginationInAspNetMvc.Views.Shared.Error" MasterPageFile="~/Views/Shared/Site.Master" Language="C#" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Sorry, an error occurred in <%= Html.Encode(Model.ControllerName) %>.<%= Html.Encode(Model.ActionName) %>.</h2>
</asp:Content>
