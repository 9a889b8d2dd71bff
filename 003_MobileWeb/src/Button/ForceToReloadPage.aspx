<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ForceToReloadPage.aspx.cs" Inherits="Mobile.Web.Button.ForceToReloadPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Force to reload</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Force to reload</h1>
        </Header>
        <Content>
            <p>The address of this button changes on every request, so its page is never taken from the cache.</p>
            <mobile:LinkButton runat="server" Url="SimpleButtonPage.aspx" Text="Simple buttons" ForceToReload="true" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
