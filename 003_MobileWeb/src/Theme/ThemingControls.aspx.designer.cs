namespace Mobile.Web.Theme
{
    public partial class ThemingControls
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
