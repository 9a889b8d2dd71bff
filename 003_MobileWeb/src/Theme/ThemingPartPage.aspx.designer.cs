namespace Mobile.Web.Theme
{
    public partial class ThemingPartPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
