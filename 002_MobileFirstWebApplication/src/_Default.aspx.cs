/*
 * Code-behind for the default page; its load handler is empty.
 */
using System;
using System.Web.UI.WebControls;

namespace Mobile.FirstWebApplication
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
