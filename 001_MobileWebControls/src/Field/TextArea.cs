using System.Web.UI;

namespace Mobile.WebControls.Field
{
	/// <summary>
	/// Renders a textarea with Value as its text; an empty name attribute is left out.
	/// </summary>
	internal class TextArea : ThemedControl
	{
		public string FieldName { get; set; }

		public string Value { get; set; }

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			if (!string.IsNullOrEmpty(FieldName))
				writer.AddAttribute(HtmlTextWriterAttribute.Name, FieldName);
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			// A textarea takes its value from its text, not from a value attribute.
			if (!string.IsNullOrEmpty(Value))
				writer.WriteEncodedText(Value);
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}
	}
}
