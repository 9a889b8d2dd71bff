<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SimpleButtonPage.aspx.cs" Inherits="Mobile.Web.Button.SimpleButtonPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Simple buttons</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Buttons</h1>
        </Header>
        <Content>
            <mobile:LinkButton runat="server" Url="#" Text="Button" />
            <mobile:LinkButton runat="server" Url="#" Text="Inline button" IsInLine="true" />
            <mobile:IconLinkButton runat="server" Url="#" Text="Icon left" Icon="Star" Position="Left" />
            <mobile:IconLinkButton runat="server" Url="#" Text="Icon right" Icon="RightArrow" Position="Right" />
            <mobile:IconLinkButton runat="server" Url="#" Text="Icon top" Icon="UpArrow" Position="Top" />
            <mobile:IconLinkButton runat="server" Url="#" Text="Icon bottom" Icon="DownArrow" Position="Bottom" />
            <mobile:IconLinkButton runat="server" Url="#" Text="Delete" Icon="Delete" Position="NoText" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
