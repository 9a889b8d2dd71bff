/*
 * Renders a div carrying ThemedControl's data-theme and id attributes; subclasses add their own
 * attributes and child controls inside it.
 */
using System.Web.UI;

namespace Mobile.WebControls
{
	[ToolboxData("<{0}:Div runat=server></{0}:Div>")]
	public class Div : ThemedControl
	{
		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
		}

			public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}
	}
}
