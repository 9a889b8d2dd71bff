/*
 * Base for labelled form fields: a div with data-role fieldcontain that creates a Label, which
 * subclasses point at their input through SetLabelForControlId.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls.Field
{
	public class Field : Div
	{
		private Label label;

		[Category("Appearance")]
		public string LabelText { get; set; }

		/// <summary>
		/// Does nothing until CreateChildControls has created the label.
		/// </summary>
		protected void SetLabelForControlId(string forId)
		{
			if (label != null)
				label.ForId = forId;
		}

		protected override void CreateChildControls()
		{
			base.CreateChildControls();

			label = new Label { Text = LabelText };
			Controls.Add(label);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Fieldcontain);
		}
	}
}
