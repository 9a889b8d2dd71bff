namespace Mobile.Web.Theme
{
    public partial class ThemingListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
