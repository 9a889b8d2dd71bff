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
            int age;
            bool isActive;

            // All four parameters must be present, the name non-empty, the age a whole number and
            // isactive "true" or "false" in any case; otherwise the error message is shown.
            if (HttpContext.Current.Request.QueryString["name"] != null && !string.IsNullOrEmpty(HttpContext.Current.Request.QueryString["name"]) &&
                HttpContext.Current.Request.QueryString["age"] != null && HttpContext.Current.Request.QueryString["country"] != null && HttpContext.Current.Request.QueryString["isactive"] != null &&
                int.TryParse(HttpContext.Current.Request.QueryString["age"], out age) && bool.TryParse(HttpContext.Current.Request.QueryString["isactive"], out isActive))
            {
                var name = HttpContext.Current.Request.QueryString["name"];
                var country = HttpContext.Current.Request.QueryString["country"];

                UserManager.AddUser(name, isActive, country, age);

                Result = "User added";
            }
            else
            {
                Result = "Error: You have to fill all fields";
            }
        }
    }
}
