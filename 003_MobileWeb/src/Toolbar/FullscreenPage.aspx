<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FullscreenPage.aspx.cs" Inherits="Mobile.Web.Toolbar.FullscreenPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Full screen</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server" DisplayInFullScreen="true">
        <Header>
            <h1>Full screen</h1>
        </Header>
        <Content>
            <p>A tap shows or hides the header and the footer, which lie over the content.</p>
        </Content>
        <Footer>
            <h4>Footer</h4>
        </Footer>
    </mobile:MobilePage>
</body>
</html>
