<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SearchEngineListView.aspx.cs" Inherits="Mobile.Web.List.SearchEngineListView" %>
<!DOCTYPE html>
<html>
<head>
    <title>Search</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Search</h1>
        </Header>
        <Content>
            <mobile:ListView ID="lv" runat="server" SearchEngine="true">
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
