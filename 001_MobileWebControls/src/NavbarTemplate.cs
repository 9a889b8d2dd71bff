/*
 * Adds nothing to Ul and renders the same unordered list under its own type name.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls
{
	public class NavbarTemplate : Ul
	{
	}
}
