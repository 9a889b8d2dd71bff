namespace Mobile.Web.List
{
    public partial class SimpleListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
