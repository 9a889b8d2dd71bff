/*
 * Fills the two radio-button lists rbCars and rbCars2 inside mbPage1 with car data on every page
 * load, postbacks included.
 */
using Mobile.Web.DataAccess;
using Mobile.WebControls.Field;
using System;

namespace Mobile.Web.Form
{
    public partial class RadioButtonPage : System.Web.UI.Page
    {     
        protected void Page_Load(object sender, EventArgs e)
        {
            System.Web.UI.Control ctlCars = ControlHelper.GetControlById(mbPage1, "rbCars");
            System.Web.UI.Control ctlCars2 = ControlHelper.GetControlById(mbPage1, "rbCars2");

            // Both controls must be found as RadioButtonList, or neither is bound; each list then
            // gets its own separate list from GetCars.
            if (ctlCars is RadioButtonList && ctlCars2 is RadioButtonList)
            {
                RadioButtonList rbCars = ctlCars as RadioButtonList;
                RadioButtonList rbCars2 = ctlCars2 as RadioButtonList;

                rbCars.DataSource = CarDataAccess.GetCars();
                rbCars2.DataSource = CarDataAccess.GetCars();

                rbCars.DataBind();
                rbCars2.DataBind();
            }
        }
    }
}
