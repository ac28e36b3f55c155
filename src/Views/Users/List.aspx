<%@ Page Inherits="PaginationInAspNetMvc.Views.Users.List" MasterPageFile="~/Views/Shared/Site.Master" Language="C#" %>
<%@ Import Namespace="PaginationInAspNetMvc.Models" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Total users: <%= ViewData["totalUsers"] %></p>
    <ul>
    <% foreach (User user in (List<User>)ViewData["users"]) { %>
        <li><%= user.Id %>: <%= Html.Encode(user.Name) %></li>
    <% } %>
    </ul>
    <p><%= ViewData["pageLinks"] %></p>
</asp:Content>
