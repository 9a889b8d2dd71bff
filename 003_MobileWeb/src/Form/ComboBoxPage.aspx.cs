/*
 * Fills the four combo boxes cbCountry to cbCountry4 inside mbPage1 with the cars sorted by
 * country, on every load and postback alike. The four controls are looked up first and are bound
 * only when every one of them is found as a ComboBox; otherwise none is filled.
 */
using Mobile.Web.DataAccess;
using Mobile.WebControls.Field;
using System;
using System.Linq;

namespace Mobile.Web.Form
{
    public partial class ComboBoxPage : System.Web.UI.Page
    {     
        protected void Page_Load(object sender, EventArgs e)
        {
            System.Web.UI.Control ctlCountry = ControlHelper.GetControlById(mbPage1, "cbCountry");
            System.Web.UI.Control ctlCountry2 = ControlHelper.GetControlById(mbPage1, "cbCountry2");
            System.Web.UI.Control ctlCountry3 = ControlHelper.GetControlById(mbPage1, "cbCountry3");
            System.Web.UI.Control ctlCountry4 = ControlHelper.GetControlById(mbPage1, "cbCountry4");

            if (ctlCountry is ComboBox && ctlCountry2 is ComboBox && ctlCountry3 is ComboBox && ctlCountry4 is ComboBox)
            {
                ComboBox cbCountry = ctlCountry as ComboBox;
                ComboBox cbCountry2 = ctlCountry2 as ComboBox;
                ComboBox cbCountry3 = ctlCountry3 as ComboBox;
                ComboBox cbCountry4 = ctlCountry4 as ComboBox;

                // OrderBy is stable, so makers keep their source order within a country: Citroen,
                // then Audi, BMW, Mini, Volkswagen, then Ford, GMC, Jeep.
                var list = CarDataAccess.GetCars().OrderBy(c => c.Country);

                // ToList runs the query once, and all four combo boxes receive that same list
                // instance.
                cbCountry.DataSource=cbCountry2.DataSource= cbCountry3.DataSource= cbCountry4.DataSource=list.ToList();
                
                cbCountry.DataBind();
                cbCountry2.DataBind();
                cbCountry3.DataBind();
                cbCountry4.DataBind();
            }
        }
    }
}
