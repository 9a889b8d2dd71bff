namespace Mobile.Web.List
{
    public partial class CountBubbleListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
