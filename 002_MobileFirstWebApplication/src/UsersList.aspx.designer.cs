namespace Mobile.FirstWebApplication
{
    public partial class UsersList
    {
        protected global::Mobile.WebControls.MobilePage mpUsersList;
    }
}
