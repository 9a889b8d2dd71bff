<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ThemingPartPage.aspx.cs" Inherits="Mobile.Web.Theme.ThemingPartPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Theming the parts of a page</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server" HeaderTheme="B" ContentTheme="A" FooterTheme="E">
        <Header>
            <h1>Header in theme B</h1>
        </Header>
        <Content>
            <p>The content takes theme A.</p>
        </Content>
        <Footer>
            <h4>Footer in theme E</h4>
        </Footer>
    </mobile:MobilePage>
</body>
</html>
