/*
 * Shows the users of the country named in the c query parameter, sorted by name, in the page's
 * list view. Without the parameter, or without a list view control, nothing is bound.
 */
using System;
using System.Linq;
using Mobile.WebControls;
using Mobile.FirstWebApplication.Business;
using System.Web;

namespace Mobile.FirstWebApplication
{
    public partial class UsersList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (HttpContext.Current.Request.QueryString["c"] != null)
            {
                var countryName = HttpContext.Current.Request.QueryString["c"];
                
                var lv = ControlHelper.GetControlById(mpUsersList, "lv");

                if (lv is ListView)
                {
                    var listView = lv as ListView;
                    var users = UserManager.GetUsersByCountry(countryName);
                    // Sorts with the default string comparer; for France this gives Francis, Jean,
                    // Yann, Yohann.
                    var usersOrdered = users.OrderBy(p => p.Name);
                    listView.DataSource = usersOrdered.ToList();
                    listView.DataBind();
                }
            }
        }
    }
}
