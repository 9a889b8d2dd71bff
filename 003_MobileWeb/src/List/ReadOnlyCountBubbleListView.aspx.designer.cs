namespace Mobile.Web.List
{
    public partial class ReadOnlyCountBubbleListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
