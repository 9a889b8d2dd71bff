namespace Mobile.Web.Form
{
    public partial class TextInputPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
