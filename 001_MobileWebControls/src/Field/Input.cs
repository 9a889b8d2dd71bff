/*
 * Builds a labelled input field. InputField creates an InputControl from its InputType, FieldName
 * and Value and links the label to it. InputControl renders an input tag whose type is the
 * lowercased InputType name. RangedControl fixes the type to Range and adds min and max
 * attributes.
 */
using System;
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls.Field
{
	public class InputField : Field
	{
		[Category("Client")]
		public string FieldName { get; set; }

		[Category("Functionality")]
		public string Value { get; set; }

		[Category("Appearance")]
		public InputType InputType { get; set; }

		protected override void CreateChildControls()
		{
			// The label is created in the base call, so the input follows it and
			// SetLabelForControlId finds it.
			base.CreateChildControls();

			var inputControl = new InputControl { InputType = InputType, FieldName = FieldName, Value = Value };
			Controls.Add(inputControl);

			SetLabelForControlId(inputControl.ClientID);
		}
	}


	internal class InputControl : ThemedControl
	{
		[Category("Appearance")]
		public InputType InputType { get; set; }

		[Category("HTML")]
		public string FieldName { get; set; }

		[Category("Functionality")]
		public string Value { get; set; }

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			// For example, InputType.Range gives range. The value must be a named InputType
			// member, since an unnamed one gives a null name from GetName.
			writer.AddAttribute(HtmlTextWriterAttribute.Type, Enum.GetName(typeof(InputType), InputType).ToLower());

			if (!string.IsNullOrEmpty(FieldName))
				writer.AddAttribute(HtmlTextWriterAttribute.Name, FieldName);

			if (!string.IsNullOrEmpty(Value))
				writer.AddAttribute(HtmlTextWriterAttribute.Value, Value);
		}
	}

	internal class RangedControl : InputControl
	{
		[Category("Functionality")]
		public int? Max { get; set; }

		[Category("Functionality")]
		public int? Min { get; set; }

		public RangedControl()
		{
			InputType = InputType.Range;
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			// Only bounds that were set are written, and zero counts as set: Min = 0 writes
			// min="0".
			if(Max != null)
				writer.AddAttribute(MobileHtmlTextWriterAttribute.Max, Max.ToString());

			if (Min != null)
				writer.AddAttribute(MobileHtmlTextWriterAttribute.Min, Min.ToString());
		}
	}
}
