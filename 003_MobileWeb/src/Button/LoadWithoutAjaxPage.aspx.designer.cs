namespace Mobile.Web.Button
{
    public partial class LoadWithoutAjaxPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
