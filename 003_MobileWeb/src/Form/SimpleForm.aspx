<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SimpleForm.aspx.cs" Inherits="Mobile.Web.Form.SimpleForm" %>
<!DOCTYPE html>
<html>
<head>
    <title>Simple form</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Simple form</h1>
        </Header>
        <Content>
            <mobile:Form runat="server" Method="Get" Action="SubmitFormResult.aspx">
                <Content>
                    <field:InputField runat="server" LabelText="Name" FieldName="name" InputType="Text" />
                    <field:InputField runat="server" LabelText="Age" FieldName="age" InputType="Number" />
                    <field:FlipToggleSwitchField runat="server" LabelText="Switch" FieldName="switch" OptionOneValue="off" OptionOneText="Off" OptionTwoValue="on" OptionTwoText="On" />
                    <field:RadioButtonList ID="rbCars" runat="server" Text="Car" FieldName="car" DataTextField="Name" DataValueField="Name" />
                    <field:InputField runat="server" InputType="Submit" Value="Submit" />
                </Content>
            </mobile:Form>
        </Content>
    </mobile:MobilePage>
</body>
</html>
