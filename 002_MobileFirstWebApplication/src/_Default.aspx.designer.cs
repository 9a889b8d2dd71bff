namespace Mobile.FirstWebApplication
{
    public partial class _Default
    {
        protected global::Mobile.WebControls.MobilePage mbPage1;
    }
}
