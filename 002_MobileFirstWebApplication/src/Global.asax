<%@ Application Codebehind="Global.asax.cs" Inherits="Mobile.FirstWebApplication.Global" Language="C#" %>
