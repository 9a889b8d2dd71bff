<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CheckboxPage.aspx.cs" Inherits="Mobile.Web.Form.CheckboxPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Checkboxes</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Checkboxes</h1>
        </Header>
        <Content>
            <field:CheckboxList ID="cbCars" runat="server" Text="Cars" DataTextField="Name" DataValueField="Name" DataNameField="Name" />
            <field:CheckboxList ID="cbCars2" runat="server" Text="Cars side by side" DataTextField="Name" DataValueField="Name" DataNameField="Name" DataType="Horizontal" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
