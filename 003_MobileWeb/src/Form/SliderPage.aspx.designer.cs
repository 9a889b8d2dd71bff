namespace Mobile.Web.Form
{
    public partial class SliderPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
