/*
 * A Link rendered as a jQuery Mobile button: it adds data-role button, an optional
 * data-inline="true" and a left or right header position class.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	[ToolboxData("<{0}:LinkButton runat=server></{0}:LinkButton>")]
	public class LinkButton : Link
	{
		[Category("Appearance")]
		public bool IsInLine { get; set; }

		[Category("Appearance")]
		public ButtonPosition HeaderButtonPosition { get; set; }

		protected override void Render(HtmlTextWriter writer)
		{
			// Nothing, tag or children, is rendered while Visible is false.
			if (Visible) base.Render(writer);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);
			
			writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Button);
			
			if (IsInLine)
				writer.AddAttribute(MetadataAttribute.DataInline, bool.TrueString.ToLower());

			// ButtonPosition.None writes no class; Left and Right add ui-btn-left or ui-btn-right
			// as a class attribute.
			if (HeaderButtonPosition != ButtonPosition.None)
			{
				switch (HeaderButtonPosition)
				{
					case ButtonPosition.Left:
						writer.AddAttribute(HtmlTextWriterAttribute.Class, JqueryCssClass.ButtonPositionLeft);
						break;
					case ButtonPosition.Right:
						writer.AddAttribute(HtmlTextWriterAttribute.Class, JqueryCssClass.ButtonPositionRight);
						break;
				}
			}
		}
	}
}
