namespace Mobile.FirstWebApplication
{
    public partial class AddUser
    {
        protected global::Mobile.WebControls.MobilePage mpUsersList;
    }
}
