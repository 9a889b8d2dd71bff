<%@ Page Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" CodeBehind="CountryList.aspx.cs" Inherits="Mobile.FirstWebApplication.CountryList" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <mobile:MobilePage ID="mbCountryList" runat="server">
        <Header>
            <h1>Countries</h1>
        </Header>
        <Content>
            <mobile:ListView ID="lv" runat="server">
                <ItemTemplate>
                    <mobile:LinkContainer runat="server" Url='<%# GetUrl((string)DataBinder.Eval(Container.DataItem, "Name")) %>' DataItem='<%# Container.DataItem %>'>
                        <Content>
                            <mobile:IconListViewItem runat="server" Source='<%# GetImageUrl((string)Eval("Name")) %>' Alt='<%# Eval("Name") %>' />
                            <%# HttpUtility.HtmlEncode(Eval("Name")) %>
                            <mobile:CountBubbleListViewItem runat="server" BubbleInfo='<%# Eval("Number") %>' />
                        </Content>
                    </mobile:LinkContainer>
                </ItemTemplate>
            </mobile:ListView>
        </Content>
    </mobile:MobilePage>
</asp:Content>
