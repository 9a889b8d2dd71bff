namespace Mobile.Web.List
{
    public partial class SearchEngineListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
