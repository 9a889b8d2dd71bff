namespace Mobile.Web.Form
{
    public partial class FlipToggleSwitchPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
