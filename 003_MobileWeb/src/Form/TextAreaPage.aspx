<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TextAreaPage.aspx.cs" Inherits="Mobile.Web.Form.TextAreaPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Text area</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Text area</h1>
        </Header>
        <Content>
            <field:TextAreaField runat="server" LabelText="Comment" FieldName="comment" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
