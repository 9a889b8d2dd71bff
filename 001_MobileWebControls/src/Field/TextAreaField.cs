/*
 * Builds a labelled field holding a TextArea that gets FieldName and Value, then points the label
 * at the textarea's ClientID.
 */
using System.ComponentModel;

namespace Mobile.WebControls.Field
{
	public class TextAreaField : Field
	{
		[Category("Functionality")]
		public string FieldName { get; set; }

		[Category("HTML")]
		public string Value { get; set; }

		protected override void CreateChildControls()
		{
			base.CreateChildControls();

			var textAreaControl = new TextArea
			                      	{
			                      		FieldName = FieldName,
										Value = Value
			                      	};
			Controls.Add(textAreaControl);

			SetLabelForControlId(textAreaControl.ClientID);
		}
	}
}
