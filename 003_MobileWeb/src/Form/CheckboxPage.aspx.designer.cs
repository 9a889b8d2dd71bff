namespace Mobile.Web.Form
{
    public partial class CheckboxPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
