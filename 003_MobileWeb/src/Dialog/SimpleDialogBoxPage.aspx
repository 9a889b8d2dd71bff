<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SimpleDialogBoxPage.aspx.cs" Inherits="Mobile.Web.Dialog.SimpleDialogBoxPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Dialog box</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Dialog box</h1>
        </Header>
        <Content>
            <mobile:LinkButton runat="server" Url="#mbDialog" Text="Open the dialog" DialogBox="Open" />
        </Content>
    </mobile:MobilePage>
    <mobile:MobilePage ID="mbDialog" runat="server">
        <Header>
            <h1>Dialog</h1>
        </Header>
        <Content>
            <p>This page is shown as a dialog.</p>
            <mobile:LinkButton runat="server" Url="#mbPage1" Text="Close" DialogBox="Close" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
