namespace Mobile.Web.List
{
    public partial class NumberedListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
