/*
 * Binds a data source into a labelled select list, with optional option groups, inside a div
 * marked as a field container. DataBoundControl calls PerformDataBinding, which builds a Label, a
 * SelectControl and its options as child controls. The render overrides then wrap them in the div.
 * SelectOptionGroup renders one optgroup with a label attribute and holds the options that share a
 * group value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls.Field
{
	public class ComboBox : DataBoundControl
	{
		[Category("Appearance")]
		public bool DataNativeMenu { get; set; }

		[Category("Data")]
		public string DataTextField { get; set; }
		
		[Category("Data")]
		public string DataValueField { get; set; }

		[Category("Data")]
		public string DataGroupByField { get; set; }

		[Category("Appearance")]
		public DataTheme Theme { get; set; }

		[Category("HTML")]
		public string FieldName { get; set; }

		[Category("Functionality")]
		public bool MultipleSelect { get; set; }

		[Category("Appearance")]
		public string Title { get; set; }

		[Category("Appearance")]
		public string LabelText { get; set; }

		public ComboBox()
		{
			DataNativeMenu = true;
		}

		protected override void PerformDataBinding(IEnumerable datas)
		{
			var labelControl = new Label { Text = LabelText, UsedForComboBox = true };
			Controls.Add(labelControl);

			var selectControl = new SelectControl();
			
			// Multiple selection turns the native menu off, and this also changes the ComboBox's
			// own DataNativeMenu property.
			if (MultipleSelect)
				DataNativeMenu = false;
			
			selectControl.MultipleSelect = MultipleSelect;
			selectControl.DataNativeMenu = DataNativeMenu;
			selectControl.FieldName = FieldName;
			
			Controls.Add(selectControl);

			// The select's ClientID is read after the select joins the control tree, so the
			// label's for target matches the id it renders with.
			labelControl.ForId = selectControl.ClientID;

			// With a non-native menu and a Title, the title becomes the first option, ahead of
			// every bound item.
			if (!DataNativeMenu && !string.IsNullOrEmpty(Title))
			{
				var selectOption = new SelectOption { Text = Title };
				selectControl.Controls.Add(selectOption);
			}

			if (datas != null)
			{
				String lastGroupByValue = null;
				SelectOptionGroup selectOptionGroup = null;

				foreach (var data in datas)
				{
					// Items are grouped only while consecutive ones share a group value: values A,
					// A, B, A give three optgroups, A, B and A. An item whose group value is null
					// joins the current group, or goes into the select itself if no group has
					// started yet.
					if (!String.IsNullOrEmpty(DataGroupByField))
					{
						var groupByValue = DataBinder.GetPropertyValue(data, DataGroupByField);
						if (groupByValue != null)
						{
							if ((lastGroupByValue == null) || (lastGroupByValue != groupByValue.ToString()))
							{
								lastGroupByValue = groupByValue.ToString();
								selectOptionGroup = new SelectOptionGroup { Text = lastGroupByValue };
								selectControl.Controls.Add(selectOptionGroup);
							}
						}
					}

					var textValue = DataBinder.GetPropertyValue(data, DataTextField);
					var valueValue = DataBinder.GetPropertyValue(data, DataValueField);

					var option = new SelectOption();

					// A null text or value leaves that option property unset rather than writing
					// an empty string.
					if (textValue != null)
						option.Text = textValue.ToString();
					if (valueValue != null)
						option.Value = valueValue.ToString();

					if (selectOptionGroup == null)
						selectControl.Controls.Add(option);
					else
						selectOptionGroup.Controls.Add(option);
				}
			}
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Fieldcontain);

			// Theme names are lowercased, and DataTheme.None writes no data-theme attribute.
			if (Theme != DataTheme.None)
				writer.AddAttribute(MetadataAttribute.DataTheme, Enum.GetName(typeof(DataTheme), Theme).ToLower());
		}
	}

	internal class SelectOptionGroup : BaseControl
	{
		public string Text { get; set; }

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			if (!string.IsNullOrEmpty(Text))
				writer.AddAttribute(MetadataAttribute.Label, Text);
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(MobileHtmlTextWriterAttribute.OptionGroup);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}
	}
}
