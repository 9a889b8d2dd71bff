namespace Mobile.Web.Toolbar
{
    public partial class SimpleFooter
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
