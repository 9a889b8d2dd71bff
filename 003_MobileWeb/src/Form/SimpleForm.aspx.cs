/*
 * Fills the car radio-button list rbCars on the form on each load; if it is missing or not a
 * RadioButtonList, nothing is bound.
 */
using Mobile.Web.DataAccess;
using Mobile.WebControls.Field;
using System;

namespace Mobile.Web.Form
{
    public partial class SimpleForm : System.Web.UI.Page
    {     
        protected void Page_Load(object sender, EventArgs e)
        {
            System.Web.UI.Control ctlCars = ControlHelper.GetControlById(mbPage1, "rbCars");

            if (ctlCars is RadioButtonList)
            {
                RadioButtonList rbCars = ctlCars as RadioButtonList;

                rbCars.DataSource = CarDataAccess.GetCars();

                rbCars.DataBind();
            }
        }
    }
}
