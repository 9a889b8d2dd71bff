namespace Mobile.Web.List
{
    public partial class InsetListView
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
