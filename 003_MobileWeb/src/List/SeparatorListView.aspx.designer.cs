namespace Mobile.Web.List
{
    public partial class SeparatorListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
