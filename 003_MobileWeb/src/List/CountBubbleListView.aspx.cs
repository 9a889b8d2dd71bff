/*
 * Binds the unsorted car list to the ListView with id lv inside mbPage1 on each load; nothing is
 * bound when lv is absent or another type.
 */
using Mobile.WebControls;
using System;

namespace Mobile.Web.List
{
    public partial class CountBubbleListView : System.Web.UI.Page
    {     
        protected void Page_Load(object sender, EventArgs e)
        {
            System.Web.UI.Control ctlLv = ControlHelper.GetControlById(mbPage1,"lv");

            if (ctlLv is ListView)
            {
                ListView lv = ctlLv as ListView;
                lv.DataSource = Mobile.Web.DataAccess.CarDataAccess.GetCars();
                lv.DataBind();
            }
        }
    }
}
