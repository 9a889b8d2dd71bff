/*
 * Code-behind for the master page; its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI;

namespace Mobile.FirstWebApplication
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
