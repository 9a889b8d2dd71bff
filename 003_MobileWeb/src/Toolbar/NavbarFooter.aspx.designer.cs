namespace Mobile.Web.Toolbar
{
    public partial class NavbarFooter
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
