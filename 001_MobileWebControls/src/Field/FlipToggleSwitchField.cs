/*
 * Builds a labelled field holding a FlipToggleSwitchControl, copying the field name and both
 * option texts and values onto it.
 */
namespace Mobile.WebControls.Field
{
	public class FlipToggleSwitchField : Field
	{
		public string FieldName { get; set; }
		
		public string OptionOneValue { get; set; }
		
		public string OptionOneText { get; set; }
		
		public string OptionTwoValue { get; set; }
		
		public string OptionTwoText { get; set; }

		protected override void CreateChildControls()
		{
			// Runs first so the label is created and added before the switch; SetLabelForControlId
			// then points it at the switch's ClientID, read after the switch joins the tree.
			base.CreateChildControls();

			var flipToggleSwitchControl = new FlipToggleSwitchControl
			                              {
			                              	OptionOneValue = OptionOneValue,
			                              	OptionOneText = OptionOneText,
			                              	OptionTwoText = OptionTwoText,
			                              	OptionTwoValue = OptionTwoValue,
			                              	FieldName = FieldName
			                              };

			Controls.Add(flipToggleSwitchControl);

			SetLabelForControlId(flipToggleSwitchControl.ClientID);
		}
	}
}
