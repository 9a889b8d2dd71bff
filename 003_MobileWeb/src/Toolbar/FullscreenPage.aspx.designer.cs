namespace Mobile.Web.Toolbar
{
    public partial class FullscreenPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
