/*
 * Renders only its children, with no tag of its own; its queued attributes go onto the first tag a
 * child opens.
 */
using System.Web.UI;

namespace Mobile.WebControls
{
	public class SimpleTemplate : BaseControl
	{
		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
		}

		public override void RenderEndTag(HtmlTextWriter writer){}
	}
}
