<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BackButtonHeader.aspx.cs" Inherits="Mobile.Web.Toolbar.BackButtonHeader" %>
<!DOCTYPE html>
<html>
<head>
    <title>Back button</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>First page</h1>
        </Header>
        <Content>
            <mobile:LinkButton runat="server" Url="#mbPage2" Text="Second page" />
        </Content>
    </mobile:MobilePage>
    <mobile:MobilePage ID="mbPage2" runat="server">
        <Header>
            <mobile:IconLinkButton runat="server" Url="#mbPage1" Text="Back" Icon="Back" DialogBox="Close" HeaderButtonPosition="Left" />
            <h1>Second page</h1>
        </Header>
        <Content>
            <p>The back button of the header returns to the first page.</p>
        </Content>
    </mobile:MobilePage>
</body>
</html>
