<%@ Page Title="Search By Manufacturer" Language="C#" MasterPageFile="~/Site.master" AutoEventWireup="true" CodeBehind="Search_By_Manufacturer.aspx.cs" Inherits="Norsaro.Search_By_Manufacturer" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Search By Manufacturer</h1>
</asp:Content>
