/*
 * Copies the name, age, switch and car query-string values into protected string fields, storing
 * each as received with no parsing or validation; Age stays a string.
 */
using System;
using System.Web;

namespace Mobile.Web.Form
{
    public partial class SubmitFormResult : System.Web.UI.Page
    {     
        protected string Name;
        protected string Age;
        protected string SwitchValue;
        protected string CarName;

        protected void Page_Load(object sender, EventArgs e)
        {
            // An absent parameter leaves its field null, while a present but empty one such as
            // name= yields an empty string.
            if(HttpContext.Current.Request.QueryString["name"] != null)
            {
                Name = HttpContext.Current.Request.QueryString["name"];
            }

            if(HttpContext.Current.Request.QueryString["age"] != null)
            {
                Age = HttpContext.Current.Request.QueryString["age"];
            }

            if (HttpContext.Current.Request.QueryString["switch"] != null)
            {
                SwitchValue = HttpContext.Current.Request.QueryString["switch"];
            }

            if (HttpContext.Current.Request.QueryString["car"] != null)
            {
                CarName = HttpContext.Current.Request.QueryString["car"];
            }
        }      
    }
}
