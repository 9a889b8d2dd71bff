namespace Mobile.Web.Toolbar
{
    public partial class ButtonsBarFooter
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
