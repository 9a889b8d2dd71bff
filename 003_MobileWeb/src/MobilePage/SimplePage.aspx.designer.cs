namespace Mobile.Web.MobilePage
{
    public partial class SimplePage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
