<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TextInputPage.aspx.cs" Inherits="Mobile.Web.Form.TextInputPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Text inputs</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Text inputs</h1>
        </Header>
        <Content>
            <field:InputField runat="server" LabelText="Text" FieldName="text" InputType="Text" />
            <field:InputField runat="server" LabelText="Password" FieldName="password" InputType="Password" />
            <field:InputField runat="server" LabelText="Number" FieldName="number" InputType="Number" />
            <field:InputField runat="server" LabelText="Email" FieldName="email" InputType="Email" />
            <field:InputField runat="server" LabelText="Url" FieldName="url" InputType="Url" />
            <field:InputField runat="server" LabelText="Phone" FieldName="tel" InputType="Tel" />
            <field:InputField runat="server" LabelText="Search" FieldName="search" InputType="Search" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
