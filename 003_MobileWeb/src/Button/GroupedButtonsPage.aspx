<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GroupedButtonsPage.aspx.cs" Inherits="Mobile.Web.Button.GroupedButtonsPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Grouped buttons</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Grouped buttons</h1>
        </Header>
        <Content>
            <mobile:ButtonGroup runat="server" DataType="Vertical">
                <Content>
                    <mobile:LinkButton runat="server" Url="#" Text="Yes" />
                    <mobile:LinkButton runat="server" Url="#" Text="No" />
                    <mobile:LinkButton runat="server" Url="#" Text="Maybe" />
                </Content>
            </mobile:ButtonGroup>
            <mobile:ButtonGroup runat="server" DataType="Horizontal">
                <Content>
                    <mobile:LinkButton runat="server" Url="#" Text="Yes" />
                    <mobile:LinkButton runat="server" Url="#" Text="No" />
                    <mobile:LinkButton runat="server" Url="#" Text="Maybe" />
                </Content>
            </mobile:ButtonGroup>
        </Content>
    </mobile:MobilePage>
</body>
</html>
