/*
 * Turns IconPosition and DataIcon values into data-iconpos and data-icon attributes, writing
 * nothing when a value has no mapping.
 */
using System;
using System.Web.UI;

namespace Mobile.WebControls
{
	public static class IconLinkHelper
	{
		public static void RenderPosition(HtmlTextWriter writer, IconPosition iconPosition)
		{
			// Only the five listed positions produce a value, such as NoText giving notext; any
			// other value leaves it empty, and no attribute is added.
			string value = string.Empty;
			switch (iconPosition)
			{
				case IconPosition.Left:
				case IconPosition.Right:
				case IconPosition.Bottom:
				case IconPosition.Top:
				case IconPosition.NoText:
					value = Enum.GetName(typeof(IconPosition), iconPosition).ToLower();
					break;
			}
			if (!string.IsNullOrEmpty(value))
				writer.AddAttribute(MetadataAttribute.DataIconpos, value);

		}
		public static void RenderDataIcon(HtmlTextWriter writer, DataIcon icon)
		{
			string value = string.Empty;

			// Arrow icons map to short names, such as LeftArrow to arrow-l. The other listed icons
			// use their lowercased name, such as Gear to gear. Unlisted values write nothing.
			switch (icon)
			{
				case DataIcon.LeftArrow:
					value = "arrow-l";
					break;
				case DataIcon.RightArrow:
					value = "arrow-r";
					break;
				case DataIcon.UpArrow:
					value = "arrow-u";
					break;
				case DataIcon.DownArrow:
					value = "arrow-d";
					break;
				case DataIcon.Delete:
				case DataIcon.Plus:
				case DataIcon.Minus:
				case DataIcon.Check:
				case DataIcon.Gear:
				case DataIcon.Refresh:
				case DataIcon.Forward:
				case DataIcon.Back:
				case DataIcon.Grid:
				case DataIcon.Star:
				case DataIcon.Alert:
				case DataIcon.Info:
				case DataIcon.Home:
				case DataIcon.Search:
					value = Enum.GetName(typeof(DataIcon), icon).ToLower();
					break;
			}

			if (!string.IsNullOrEmpty(value))
				writer.AddAttribute(MetadataAttribute.DataIcon, value);
		}
	}
}
