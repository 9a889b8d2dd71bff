<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="RadioButtonPage.aspx.cs" Inherits="Mobile.Web.Form.RadioButtonPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Radio buttons</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Radio buttons</h1>
        </Header>
        <Content>
            <field:RadioButtonList ID="rbCars" runat="server" Text="Car" FieldName="car" DataTextField="Name" DataValueField="Name" />
            <field:RadioButtonList ID="rbCars2" runat="server" Text="Car, side by side" FieldName="car2" DataTextField="Name" DataValueField="Name" DataType="Horizontal" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
