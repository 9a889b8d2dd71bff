namespace Mobile.Web.Button
{
    public partial class GroupedButtonsPage
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
