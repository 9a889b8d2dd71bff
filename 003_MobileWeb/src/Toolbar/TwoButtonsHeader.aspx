<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TwoButtonsHeader.aspx.cs" Inherits="Mobile.Web.Toolbar.TwoButtonsHeader" %>
<!DOCTYPE html>
<html>
<head>
    <title>Two header buttons</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <mobile:LinkButton runat="server" Url="#" Text="Cancel" HeaderButtonPosition="Left" />
            <h1>Two buttons</h1>
            <mobile:LinkButton runat="server" Url="#" Text="Save" HeaderButtonPosition="Right" />
        </Header>
        <Content>
            <p>The header holds a button on each side.</p>
        </Content>
    </mobile:MobilePage>
</body>
</html>
