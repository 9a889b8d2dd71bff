<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SimpleFooter.aspx.cs" Inherits="Mobile.Web.Toolbar.SimpleFooter" %>
<!DOCTYPE html>
<html>
<head>
    <title>Simple footer</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Simple footer</h1>
        </Header>
        <Content>
            <p>The footer below holds a line of text.</p>
        </Content>
        <Footer>
            <h4>Footer text</h4>
        </Footer>
    </mobile:MobilePage>
</body>
</html>
