namespace Mobile.Web.Dialog
{
    public partial class SimpleDialogBoxPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
        protected global::Mobile.WebControls.MobilePage mbDialog;
    }
}
