<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ToolbarFixed.aspx.cs" Inherits="Mobile.Web.Toolbar.ToolbarFixed" %>
<!DOCTYPE html>
<html>
<head>
    <title>Fixed toolbars</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server" HeaderPosition="Fixed" FooterPosition="Fixed">
        <Header>
            <h1>Fixed header</h1>
        </Header>
        <Content>
            <p>Line 1: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 2: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 3: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 4: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 5: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 6: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 7: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 8: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 9: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 10: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 11: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 12: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 13: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 14: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 15: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 16: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 17: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 18: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 19: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 20: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 21: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 22: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 23: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 24: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 25: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 26: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 27: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 28: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 29: the header and the footer stay in place while this content scrolls.</p>
            <p>Line 30: the header and the footer stay in place while this content scrolls.</p>
        </Content>
        <Footer>
            <h4>Fixed footer</h4>
        </Footer>
    </mobile:MobilePage>
</body>
</html>
