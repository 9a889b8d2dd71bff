namespace Mobile.Web.Form
{
    public partial class SimpleForm
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
