<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SliderPage.aspx.cs" Inherits="Mobile.Web.Form.SliderPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Slider</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Slider</h1>
        </Header>
        <Content>
            <field:RangedField runat="server" LabelText="Volume" FieldName="volume" Min="0" Max="100" Value="50" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
