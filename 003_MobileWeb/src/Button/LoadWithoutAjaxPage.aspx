<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LoadWithoutAjaxPage.aspx.cs" Inherits="Mobile.Web.Button.LoadWithoutAjaxPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Load without Ajax</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Load without Ajax</h1>
        </Header>
        <Content>
            <p>This button turns Ajax navigation off.</p>
            <mobile:LinkButton runat="server" Url="SimpleButtonPage.aspx" Text="Simple buttons" UseAjaxNavigation="false" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
