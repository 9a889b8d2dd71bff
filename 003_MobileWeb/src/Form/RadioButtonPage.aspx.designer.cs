namespace Mobile.Web.Form
{
    public partial class RadioButtonPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
