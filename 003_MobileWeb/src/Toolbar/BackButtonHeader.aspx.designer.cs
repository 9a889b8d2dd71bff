namespace Mobile.Web.Toolbar
{
    public partial class BackButtonHeader
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
        protected global::Mobile.WebControls.MobilePage mbPage2;
    }
}
