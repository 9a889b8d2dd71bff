namespace Mobile.Web.Toolbar
{
    public partial class PersistentFooterNavbar
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
        protected global::Mobile.WebControls.MobilePage mbPage2;
    }
}
