<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ThemingControls.aspx.cs" Inherits="Mobile.Web.Theme.ThemingControls" %>
<!DOCTYPE html>
<html>
<head>
    <title>Theming controls</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Themed buttons</h1>
        </Header>
        <Content>
            <mobile:LinkButton runat="server" Url="#" Text="Theme A" Theme="A" />
            <mobile:LinkButton runat="server" Url="#" Text="Theme B" Theme="B" />
            <mobile:LinkButton runat="server" Url="#" Text="Theme C" Theme="C" />
            <mobile:LinkButton runat="server" Url="#" Text="Theme D" Theme="D" />
            <mobile:LinkButton runat="server" Url="#" Text="Theme E" Theme="E" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
