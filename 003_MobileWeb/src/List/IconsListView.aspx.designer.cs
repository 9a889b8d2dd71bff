namespace Mobile.Web.List
{
    public partial class IconsListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
