<%@ Page Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" CodeBehind="AddUserResult.aspx.cs" Inherits="Mobile.FirstWebApplication.AddUserResult" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <mobile:MobilePage ID="mpUsersList" runat="server">
        <Header>
            <h1>Add a person</h1>
        </Header>
        <Content>
            <p><%= Result %></p>
            <mobile:LinkButton runat="server" Url="CountryList.aspx" Text="Countries" />
        </Content>
    </mobile:MobilePage>
</asp:Content>
