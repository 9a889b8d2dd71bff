namespace Mobile.Web.Toolbar
{
    public partial class NavbarIconFooter
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
