namespace Mobile.Web.Toolbar
{
    public partial class TwoButtonsHeader
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
