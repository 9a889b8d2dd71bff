namespace Mobile.Web.List
{
    public partial class ThumbnailsListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
