<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="SubmitFormResult.aspx.cs" Inherits="Mobile.Web.Form.SubmitFormResult" %>
<!DOCTYPE html>
<html>
<head>
    <title>Submitted values</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Submitted values</h1>
        </Header>
        <Content>
            <p>Name: <%: Name %></p>
            <p>Age: <%: Age %></p>
            <p>Switch: <%: SwitchValue %></p>
            <p>Car: <%: CarName %></p>
            <mobile:LinkButton runat="server" Url="SimpleForm.aspx" Text="Back to the form" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
