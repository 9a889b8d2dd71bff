<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ReadOnlyListView.aspx.cs" Inherits="Mobile.Web.List.ReadOnlyListView" %>
<!DOCTYPE html>
<html>
<head>
    <title>Read-only list</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Read-only list</h1>
        </Header>
        <Content>
            <mobile:ListView ID="lv" runat="server">
                <ItemTemplate>
                    <mobile:TextContainer runat="server" DataItem='<%# Container.DataItem %>'>
                        <Content>
                            <%# Eval("Name") %>
                        </Content>
                    </mobile:TextContainer>
                </ItemTemplate>
            </mobile:ListView>
        </Content>
    </mobile:MobilePage>
</body>
</html>
