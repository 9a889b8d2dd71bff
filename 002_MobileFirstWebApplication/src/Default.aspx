<%@ Page Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" CodeBehind="_Default.aspx.cs" Inherits="Mobile.FirstWebApplication._Default" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>People</h1>
        </Header>
        <Content>
            <mobile:LinkButton runat="server" Url="CountryList.aspx" Text="Countries" />
            <mobile:LinkButton runat="server" Url="AddUser.aspx" Text="Add a person" />
        </Content>
    </mobile:MobilePage>
</asp:Content>
