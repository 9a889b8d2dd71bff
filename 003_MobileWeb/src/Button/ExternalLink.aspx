<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ExternalLink.aspx.cs" Inherits="Mobile.Web.Button.ExternalLink" %>
<!DOCTYPE html>
<html>
<head>
    <title>External link</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>External link</h1>
        </Header>
        <Content>
            <p>This button loads its page in full, without Ajax navigation.</p>
            <mobile:LinkButton runat="server" Url="SimpleButtonPage.aspx" Text="Simple buttons" ExternalLink="true" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
