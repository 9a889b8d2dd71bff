<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FlipToggleSwitchPage.aspx.cs" Inherits="Mobile.Web.Form.FlipToggleSwitchPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Flip toggle switch</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Flip toggle switch</h1>
        </Header>
        <Content>
            <field:FlipToggleSwitchField runat="server" LabelText="Light" FieldName="light" OptionOneValue="off" OptionOneText="Off" OptionTwoValue="on" OptionTwoText="On" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
