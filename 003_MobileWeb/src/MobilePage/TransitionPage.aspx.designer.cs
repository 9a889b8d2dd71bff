namespace Mobile.Web.MobilePage
{
    public partial class TransitionPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
        protected global::Mobile.WebControls.MobilePage mbPage2;
    }
}
