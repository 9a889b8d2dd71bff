/*
 * Renders an img tag with data-theme and id from ThemedControl, followed by src and alt taken from
 * Source and Alt.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	[ToolboxData("<{0}:Image runat=server></{0}:Image>")]
	public class Image : ThemedControl
	{
		[Category("HTML Tag")]
		public string Source { get; set; }

		[Category("HTML Tag")]
		public string Alt { get; set; }

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Img);
		}
		
		public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			// Both attributes are added even when their property is null or empty.
			writer.AddAttribute(HtmlTextWriterAttribute.Src, Source);
			writer.AddAttribute(HtmlTextWriterAttribute.Alt, Alt);
		}
	}
}
