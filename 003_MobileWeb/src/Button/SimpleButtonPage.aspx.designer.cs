namespace Mobile.Web.Button
{
    public partial class SimpleButtonPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
