<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SimpleListView.aspx.cs" Inherits="Mobile.Web.List.SimpleListView" %>
<!DOCTYPE html>
<html>
<head>
    <title>Simple list</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Simple list</h1>
        </Header>
        <Content>
            <mobile:ListView ID="lv" runat="server">
                <ItemTemplate>
                    <mobile:LinkContainer runat="server" Url="#" DataItem='<%# Container.DataItem %>'>
                        <Content>
                            <%# Eval("Name") %>
                        </Content>
                    </mobile:LinkContainer>
                </ItemTemplate>
            </mobile:ListView>
        </Content>
    </mobile:MobilePage>
</body>
</html>
