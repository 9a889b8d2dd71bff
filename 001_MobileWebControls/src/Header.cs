/*
 * Renders a div with data-role header, adding back-button and position attributes from its
 * properties.
 */
using System;
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	public class Header : Div
	{
		[Category("Functionality")]
		public bool AddBackButton { get; set; }
		
		[Category("Functionality")]
		public string BackButtonText { get; set; }
		
		[Category("Appearance")]
		public DataPosition Position { get; set; }

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);
			
			writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Header);

			// Back-button text is written only together with data-add-back-btn="true"; text set
			// without AddBackButton is ignored.
			if (AddBackButton)
			{
				writer.AddAttribute(MetadataAttribute.DataAddBackButton, bool.TrueString.ToLower());
				if (!string.IsNullOrEmpty(BackButtonText))
					writer.AddAttribute(MetadataAttribute.DataBackButtonText, BackButtonText);
			}

			// DataPosition.Default writes nothing; other values write their lowercased name.
			if (Position != DataPosition.Default)
				writer.AddAttribute(MetadataAttribute.DataPosition, Enum.GetName(typeof(DataPosition), Position).ToLower());
		}
	}
}
