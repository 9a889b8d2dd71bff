<%@ Page Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" CodeBehind="UsersList.aspx.cs" Inherits="Mobile.FirstWebApplication.UsersList" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <mobile:MobilePage ID="mpUsersList" runat="server">
        <Header>
            <h1>People</h1>
        </Header>
        <Content>
            <mobile:ListView ID="lv" runat="server" WithDataSeparator="true" SeparatorProperty="FirstLetter">
                <ItemTemplate>
                    <mobile:TextContainer runat="server" DataItem='<%# Container.DataItem %>'>
                        <Content>
                            <h3><%# HttpUtility.HtmlEncode(Eval("Name")) %></h3>
                            <p>Age <%# Eval("Age") %>, <%# (bool)Eval("IsActive") ? "active" : "not active" %></p>
                        </Content>
                    </mobile:TextContainer>
                </ItemTemplate>
            </mobile:ListView>
        </Content>
    </mobile:MobilePage>
</asp:Content>
