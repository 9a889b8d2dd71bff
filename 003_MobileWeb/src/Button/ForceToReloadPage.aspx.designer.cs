namespace Mobile.Web.Button
{
    public partial class ForceToReloadPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
