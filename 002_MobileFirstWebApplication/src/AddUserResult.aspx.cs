using System;
using Mobile.WebControls;
using System.Web;
using System.Web.UI.WebControls;
using Mobile.FirstWebApplication.Business;

namespace Mobile.FirstWebApplication
{
    public partial class AddUserResult : System.Web.UI.Page
    {
        protected string Result;

        protected void Page_Load(object sender, EventArgs e)
        {
            // All four parameters must be present and the name non-empty before anything is
            // parsed.
            if (HttpContext.Current.Request.QueryString["name"] != null && !string.IsNullOrEmpty(HttpContext.Current.Request.QueryString["name"]) &&
                HttpContext.Current.Request.QueryString["age"] != null && HttpContext.Current.Request.QueryString["country"] != null && HttpContext.Current.Request.QueryString["isactive"] != null)
            {
                var name = HttpContext.Current.Request.QueryString["name"];
                var age = HttpContext.Current.Request.QueryString["age"];
                var country = HttpContext.Current.Request.QueryString["country"];
                var isActive = HttpContext.Current.Request.QueryString["isactive"];

                // bool.Parse accepts only "true" or "false" in any case, and int.Parse needs a
                // whole number; other values throw instead of reaching the error message.
                UserManager.AddUser(name, bool.Parse(isActive), country, int.Parse(age));

                Result = "User added";
            }
            else
            {
                Result = "Error: You have to fill all fields";
            }
        }
    }
}
