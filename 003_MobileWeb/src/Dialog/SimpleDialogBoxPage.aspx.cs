/*
 * Page code-behind whose empty Page_Load adds no server-side behavior to the page.
 */
using System;

namespace Mobile.Web.Dialog
{
    public partial class SimpleDialogBoxPage : System.Web.UI.Page
    {     
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
