<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SimplePage.aspx.cs" Inherits="Mobile.Web.MobilePage.SimplePage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Simple page</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Simple page</h1>
        </Header>
        <Content>
            <p>A page with a header, a content and a footer.</p>
        </Content>
        <Footer>
            <h4>Footer</h4>
        </Footer>
    </mobile:MobilePage>
</body>
</html>
