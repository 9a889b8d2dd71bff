<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ComboBoxPage.aspx.cs" Inherits="Mobile.Web.Form.ComboBoxPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Combo boxes</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Combo boxes</h1>
        </Header>
        <Content>
            <field:ComboBox ID="cbCountry" runat="server" LabelText="Native menu" FieldName="car" DataTextField="Name" DataValueField="Name" />
            <field:ComboBox ID="cbCountry2" runat="server" LabelText="Custom menu" FieldName="car2" DataTextField="Name" DataValueField="Name" DataNativeMenu="false" Title="Choose a car" />
            <field:ComboBox ID="cbCountry3" runat="server" LabelText="Multiple" FieldName="car3" DataTextField="Name" DataValueField="Name" MultipleSelect="true" Title="Choose cars" />
            <field:ComboBox ID="cbCountry4" runat="server" LabelText="By country" FieldName="car4" DataTextField="Name" DataValueField="Name" DataGroupByField="Country" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
