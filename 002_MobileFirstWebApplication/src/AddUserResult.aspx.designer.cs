namespace Mobile.FirstWebApplication
{
    public partial class AddUserResult
    {
        protected global::Mobile.WebControls.MobilePage mpUsersList;
    }
}
