/*
 * Fills the two checkbox lists cbCars and cbCars2 inside mbPage1 with car data on every page load,
 * postbacks included.
 */
using Mobile.Web.DataAccess;
using Mobile.WebControls.Field;
using System;

namespace Mobile.Web.Form
{
    public partial class CheckboxPage : System.Web.UI.Page
    {     
        protected void Page_Load(object sender, EventArgs e)
        {
            System.Web.UI.Control ctlCars = ControlHelper.GetControlById(mbPage1, "cbCars");
            System.Web.UI.Control ctlCars2 = ControlHelper.GetControlById(mbPage1, "cbCars2");

            // A missing control gives null, which fails this type test as well, so if either
            // control is absent or not a CheckboxList, neither list is bound.
            if (ctlCars is CheckboxList && ctlCars2 is CheckboxList)
            {
                CheckboxList cbCars = ctlCars as CheckboxList;
                CheckboxList cbCars2 = ctlCars2 as CheckboxList;

                cbCars.DataSource = CarDataAccess.GetCars();
                cbCars2.DataSource = CarDataAccess.GetCars();

                cbCars.DataBind();
                cbCars2.DataBind();
            }
        }
    }
}
