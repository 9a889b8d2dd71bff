namespace Mobile.Web.Form
{
    public partial class TextAreaPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
