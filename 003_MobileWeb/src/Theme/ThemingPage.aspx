<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ThemingPage.aspx.cs" Inherits="Mobile.Web.Theme.ThemingPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Theming a page</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server" Theme="B">
        <Header>
            <h1>Theme B</h1>
        </Header>
        <Content>
            <p>The whole page takes theme B.</p>
            <mobile:LinkButton runat="server" Url="#" Text="Button" />
        </Content>
        <Footer>
            <h4>Footer</h4>
        </Footer>
    </mobile:MobilePage>
</body>
</html>
