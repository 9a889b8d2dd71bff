namespace Mobile.Web.Toolbar
{
    public partial class RightButtonHeader
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
