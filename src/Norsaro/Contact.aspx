<%@ Page Title="Contact" Language="C#" MasterPageFile="~/Site.master" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="Norsaro.Contact" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Contact</h1>
    <p>Name: <asp:TextBox ID="dfsName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="dfsName" ErrorMessage="Please enter your name." Text="*" /></p>
    <p>Phone: <asp:TextBox ID="dfsPhone" runat="server" /></p>
    <p>Email: <asp:TextBox ID="dfsEmail" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="dfsEmail" ErrorMessage="Please enter your email address." Text="*" /></p>
    <p>Address: <asp:TextBox ID="dfsAddress" runat="server" /></p>
    <p>City: <asp:TextBox ID="dfsCity" runat="server" /></p>
    <p>State: <asp:DropDownList ID="StateList" runat="server">
        <asp:ListItem>Florida</asp:ListItem><asp:ListItem>California</asp:ListItem><asp:ListItem>Maine</asp:ListItem><asp:ListItem>Other</asp:ListItem>
    </asp:DropDownList></p>
    <p>Country: <asp:DropDownList ID="CountryList" runat="server">
        <asp:ListItem>United States</asp:ListItem><asp:ListItem>Canada</asp:ListItem><asp:ListItem>Other</asp:ListItem>
    </asp:DropDownList></p>
    <p>Zip: <asp:TextBox ID="dfsZip" runat="server" /></p>
    <p>Interest: <asp:DropDownList ID="DDLIntrest" runat="server">
        <asp:ListItem>Buying</asp:ListItem><asp:ListItem>Selling</asp:ListItem><asp:ListItem>Other</asp:ListItem>
    </asp:DropDownList></p>
    <p>Comments: <asp:TextBox ID="dfsComments" runat="server" TextMode="MultiLine" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="dfsComments" ErrorMessage="Please enter your comments." Text="*" /></p>
    <p><asp:Button ID="Button1" runat="server" Text="Send" OnClick="Button1_Click" /></p>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
</asp:Content>
