<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ButtonsBarFooter.aspx.cs" Inherits="Mobile.Web.Toolbar.ButtonsBarFooter" %>
<!DOCTYPE html>
<html>
<head>
    <title>Buttons in a footer bar</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server" FooterDisplay="Bar">
        <Header>
            <h1>Footer bar</h1>
        </Header>
        <Content>
            <p>The footer below is a bar of buttons.</p>
        </Content>
        <Footer>
            <mobile:IconLinkButton runat="server" Url="#" Text="Add" Icon="Plus" />
            <mobile:IconLinkButton runat="server" Url="#" Text="Up" Icon="UpArrow" />
            <mobile:IconLinkButton runat="server" Url="#" Text="Down" Icon="DownArrow" />
        </Footer>
    </mobile:MobilePage>
</body>
</html>
