using System;
using System.Web;
using Mobile.FirstWebApplication.Business;
using Mobile.WebControls;

namespace Mobile.FirstWebApplication
{
    public partial class CountryList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            var lv = ControlHelper.GetControlById(mbCountryList, "lv");

            if (lv is ListView)
            {
                var listView = lv as ListView;
                listView.DataSource = CountryManager.GetCountries();
                listView.DataBind();
            }
        }

        protected string GetUrl(string countryName)
        {
            // The country name is URL-encoded into the query string and must match User.Country
            // exactly for UsersList to find anyone.
            return "UsersList.aspx?c=" + HttpUtility.UrlEncode(countryName);
        }

        protected string GetImageUrl(string countryName)
        {
            // Lower-cased so "France" maps to "/Images/flag_france.png".
            return string.Format("/Images/flag_{0}.png", countryName.ToLower());
        }
    }
}
