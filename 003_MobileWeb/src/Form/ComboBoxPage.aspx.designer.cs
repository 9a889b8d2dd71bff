namespace Mobile.Web.Form
{
    public partial class ComboBoxPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
