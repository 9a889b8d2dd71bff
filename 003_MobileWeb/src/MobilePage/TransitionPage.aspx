<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransitionPage.aspx.cs" Inherits="Mobile.Web.MobilePage.TransitionPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Transitions</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link rel="stylesheet" href="/lib/jquery-mobile/dist/jquery.mobile.min.css" />
    <script src="/lib/jquery/dist/jquery.min.js"></script>
    <script src="/lib/jquery-mobile/dist/jquery.mobile.min.js"></script>
</head>
<body>
    <mobile:MobilePage ID="mbPage1" runat="server">
        <Header>
            <h1>Transitions</h1>
        </Header>
        <Content>
            <mobile:LinkButton runat="server" Url="#mbPage2" Text="Slide" DataTransition="Slide" />
            <mobile:LinkButton runat="server" Url="#mbPage2" Text="SlideUp" DataTransition="SlideUp" />
            <mobile:LinkButton runat="server" Url="#mbPage2" Text="SlideDown" DataTransition="SlideDown" />
            <mobile:LinkButton runat="server" Url="#mbPage2" Text="Pop" DataTransition="Pop" />
            <mobile:LinkButton runat="server" Url="#mbPage2" Text="Fade" DataTransition="Fade" />
            <mobile:LinkButton runat="server" Url="#mbPage2" Text="Flip" DataTransition="Flip" />
        </Content>
    </mobile:MobilePage>
    <mobile:MobilePage ID="mbPage2" runat="server">
        <Header>
            <h1>Second page</h1>
        </Header>
        <Content>
            <mobile:LinkButton runat="server" Url="#mbPage1" Text="Back" DataDirection="Reverse" />
        </Content>
    </mobile:MobilePage>
</body>
</html>
