<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PersistentFooterNavbar.aspx.cs" Inherits="Mobile.Web.Toolbar.PersistentFooterNavbar" %>
<!DOCTYPE html>
<html>
<head>
    <title>Persistent footer navbar</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server" FooterPersistentId="persistentNavbar" FooterPosition="Fixed">
        <Header>
            <h1>First page</h1>
        </Header>
        <Content>
            <p>The footer keeps its place while the pages change.</p>
        </Content>
        <Footer>
            <mobile:Navbar runat="server">
                <Content>
                    <mobile:NavbarLink runat="server" Url="#mbPage1" Text="First" IsActive="true" IsPersistent="true" />
                    <mobile:NavbarLink runat="server" Url="#mbPage2" Text="Second" IsPersistent="true" />
                </Content>
            </mobile:Navbar>
        </Footer>
    </mobile:MobilePage>
    <mobile:MobilePage ID="mbPage2" runat="server" FooterPersistentId="persistentNavbar" FooterPosition="Fixed">
        <Header>
            <h1>Second page</h1>
        </Header>
        <Content>
            <p>The footer keeps its place while the pages change.</p>
        </Content>
        <Footer>
            <mobile:Navbar runat="server">
                <Content>
                    <mobile:NavbarLink runat="server" Url="#mbPage1" Text="First" IsPersistent="true" />
                    <mobile:NavbarLink runat="server" Url="#mbPage2" Text="Second" IsActive="true" IsPersistent="true" />
                </Content>
            </mobile:Navbar>
        </Footer>
    </mobile:MobilePage>
</body>
</html>
