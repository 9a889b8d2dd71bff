/*
 * Declares the ASP.NET application and session lifecycle handlers, all empty. Nothing happens at
 * start-up, shutdown, on errors or per session; the user list is created lazily by UserManager.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace Mobile.FirstWebApplication
{
    public class Global : System.Web.HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
        }

        void Application_End(object sender, EventArgs e)
        {
        }

        void Application_Error(object sender, EventArgs e)
        {
        }

        void Session_Start(object sender, EventArgs e)
        {
        }

        void Session_End(object sender, EventArgs e)
        {
        }
    }
}
