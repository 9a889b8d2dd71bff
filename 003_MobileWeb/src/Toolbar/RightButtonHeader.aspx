<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="RightButtonHeader.aspx.cs" Inherits="Mobile.Web.Toolbar.RightButtonHeader" %>
<!DOCTYPE html>
<html>
<head>
    <title>Right header button</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Right button</h1>
            <mobile:IconLinkButton runat="server" Url="#" Text="Options" Icon="Gear" HeaderButtonPosition="Right" />
        </Header>
        <Content>
            <p>The header holds a button on its right.</p>
        </Content>
    </mobile:MobilePage>
</body>
</html>
