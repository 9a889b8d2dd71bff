/*
 * Renders an li tag carrying ThemedControl's data-theme and id attributes, with child controls
 * inside; list item subclasses build on it.
 */
using System.Web.UI;

namespace Mobile.WebControls
{
	[ToolboxData("<{0}:Li runat=server></{0}:Li>")]
	public class Li : ThemedControl
	{
		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Li);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}
	}
}
