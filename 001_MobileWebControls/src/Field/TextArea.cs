using System.Web.UI;

namespace Mobile.WebControls.Field
{
	/// <summary>
	/// Renders a textarea; empty name or value attributes are left out.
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

			// Value is written as an attribute, not as text inside the textarea.
			if (!string.IsNullOrEmpty(Value))
				writer.AddAttribute(HtmlTextWriterAttribute.Value, Value);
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
