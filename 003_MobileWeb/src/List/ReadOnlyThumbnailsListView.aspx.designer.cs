namespace Mobile.Web.List
{
    public partial class ReadOnlyThumbnailsListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
