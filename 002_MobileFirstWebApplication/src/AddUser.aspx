<%@ Page Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" CodeBehind="AddUser.aspx.cs" Inherits="Mobile.FirstWebApplication.AddUser" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <mobile:MobilePage ID="mpUsersList" runat="server">
        <Header>
            <h1>Add a person</h1>
        </Header>
        <Content>
            <mobile:Form runat="server" Method="Get" Action="AddUserResult.aspx">
                <Content>
                    <field:InputField runat="server" LabelText="Name" FieldName="name" InputType="Text" />
                    <field:InputField runat="server" LabelText="Age" FieldName="age" InputType="Number" />
                    <field:ComboBox ID="cbCountry" runat="server" LabelText="Country" FieldName="country" DataTextField="Name" DataValueField="Name" />
                    <field:FlipToggleSwitchField runat="server" LabelText="Active" FieldName="isactive" OptionOneValue="false" OptionOneText="No" OptionTwoValue="true" OptionTwoText="Yes" />
                    <field:InputField runat="server" InputType="Submit" Value="Add" />
                </Content>
            </mobile:Form>
        </Content>
    </mobile:MobilePage>
</asp:Content>
