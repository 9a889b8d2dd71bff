namespace Mobile.Web.Theme
{
    public partial class ThemingPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
