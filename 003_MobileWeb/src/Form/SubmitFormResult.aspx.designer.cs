namespace Mobile.Web.Form
{
    public partial class SubmitFormResult
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
