namespace Mobile.Web.List
{
    public partial class ReadOnlyListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
