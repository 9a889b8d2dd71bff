/*
 * Fills the country combo box on the add-user page with the countries found in the session's user
 * list, one entry per country.
 */
using System;
using Mobile.WebControls;
using Mobile.FirstWebApplication.Business;
using Mobile.WebControls.Field;
using System.Web.UI.WebControls;

namespace Mobile.FirstWebApplication
{
    public partial class AddUser : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            var cb = ControlHelper.GetControlById(mpUsersList, "cbCountry");

            // The type check skips binding when the lookup returns null or another kind of
            // control, so the page still loads.
            if (cb is ComboBox)
            {
                var cbCountry = cb as ComboBox;
                cbCountry.DataSource = CountryManager.GetCountries();
                cbCountry.DataBind();
            }
        }
    }
}
