/*
 * A Link that also writes a data-icon attribute through IconLinkHelper after all of Link's
 * attributes.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	public class IconLink : Link
	{
		[Category("Appearance")]
		public DataIcon Icon { get; set; }

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			IconLinkHelper.RenderDataIcon(writer, Icon);
		}
	}
}
