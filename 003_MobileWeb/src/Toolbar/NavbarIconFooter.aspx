<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NavbarIconFooter.aspx.cs" Inherits="Mobile.Web.Toolbar.NavbarIconFooter" %>
<!DOCTYPE html>
<html>
<head>
    <title>Navbar with icons</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <mobile:MobilePage ID="mbPage1" runat="server">
            <Header>
                <h1>Navbar with icons</h1>
            </Header>
            <Content>
                <p>The footer holds a navbar with icons.</p>
            </Content>
            <Footer>
                <mobile:Navbar runat="server">
                    <Content>
                        <mobile:NavbarIconLink runat="server" Url="NavbarFooter.aspx" Text="Navbar" Icon="Grid" />
                        <mobile:NavbarIconLink runat="server" Url="NavbarIconFooter.aspx" Text="Icons" Icon="Star" IsActive="true" />
                        <mobile:NavbarIconLink runat="server" Url="PersistentFooterNavbar.aspx" Text="Persistent" Icon="Gear" />
                    </Content>
                </mobile:Navbar>
            </Footer>
        </mobile:MobilePage>
    </form>
</body>
</html>
