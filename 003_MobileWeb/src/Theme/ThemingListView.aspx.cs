/*
 * Binds the cars sorted by country to the ListView lv inside mbPage1 on each load: France first,
 * then Germany, then USA, with source order kept within each country. Nothing is bound without lv.
 */
using Mobile.Web.DataAccess;
using Mobile.WebControls;
using System;
using System.Linq;

namespace Mobile.Web.Theme
{
    public partial class ThemingListView : System.Web.UI.Page
    {     
        protected void Page_Load(object sender, EventArgs e)
        {
            System.Web.UI.Control ctlLv = ControlHelper.GetControlById(mbPage1, "lv");

            if (ctlLv is ListView)
            {
                ListView lv = ctlLv as ListView;

                var list = CarDataAccess.GetCars().OrderBy(c => c.Country);

                lv.DataSource = list.ToList();

                lv.DataBind();
            }
        }
    }
}
