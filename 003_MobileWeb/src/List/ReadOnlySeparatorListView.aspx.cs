/*
 * Binds the cars sorted by country to the ListView lv inside mbPage1 on each load, so makers of
 * one country sit next to each other; nothing is bound without lv.
 */
using Mobile.WebControls;
using System;
using System.Linq;

namespace Mobile.Web.List
{
    public partial class ReadOnlySeparatorListView : System.Web.UI.Page
    {     
        protected void Page_Load(object sender, EventArgs e)
        {
            System.Web.UI.Control ctlLv = ControlHelper.GetControlById(mbPage1, "lv");

            if (ctlLv is ListView)
            {
                ListView lv = ctlLv as ListView;

                var list = DataAccess.CarDataAccess.GetCars().OrderBy(c => c.Country);

                lv.DataSource = list.ToList();

                lv.DataBind();
            }
        }
    }
}
