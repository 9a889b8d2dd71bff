namespace Mobile.Web.Button
{
    public partial class ExternalLink
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
