namespace Mobile.Web.List
{
    public partial class ReadOnlyIconsListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
