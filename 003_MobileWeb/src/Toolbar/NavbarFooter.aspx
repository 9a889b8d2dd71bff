<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NavbarFooter.aspx.cs" Inherits="Mobile.Web.Toolbar.NavbarFooter" %>
<!DOCTYPE html>
<html>
<head>
    <title>Navbar in the footer</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Navbar</h1>
        </Header>
        <Content>
            <p>The footer holds a navbar.</p>
        </Content>
        <Footer>
            <mobile:Navbar runat="server">
                <Content>
                    <mobile:NavbarLink runat="server" Url="NavbarFooter.aspx" Text="Navbar" IsActive="true" />
                    <mobile:NavbarLink runat="server" Url="NavbarIconFooter.aspx" Text="Icons" />
                    <mobile:NavbarLink runat="server" Url="PersistentFooterNavbar.aspx" Text="Persistent" />
                </Content>
            </mobile:Navbar>
        </Footer>
    </mobile:MobilePage>
</body>
</html>
