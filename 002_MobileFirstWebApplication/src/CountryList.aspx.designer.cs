namespace Mobile.FirstWebApplication
{
    public partial class CountryList
    {
        protected global::Mobile.WebControls.MobilePage mbCountryList;
    }
}
