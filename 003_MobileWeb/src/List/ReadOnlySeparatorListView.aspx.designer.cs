namespace Mobile.Web.List
{
    public partial class ReadOnlySeparatorListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
