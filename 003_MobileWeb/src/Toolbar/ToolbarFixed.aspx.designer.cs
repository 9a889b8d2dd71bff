namespace Mobile.Web.Toolbar
{
    public partial class ToolbarFixed
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
