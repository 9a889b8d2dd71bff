/*
 * A LinkButton that adds data-icon and data-iconpos attributes through IconLinkHelper after the
 * button's own attributes; values that map to nothing write no attribute.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	[ToolboxData("<{0}:IconLinkButton runat=server></{0}:IconLinkButton>")]
	public class IconLinkButton : LinkButton
	{
		[Category("Appearance")]
		public IconPosition Position { get; set; }

		[Category("Appearance")]
		public DataIcon Icon { get; set; }

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			IconLinkHelper.RenderDataIcon(writer, Icon);
			IconLinkHelper.RenderPosition(writer, Position);
		}
	}
}
