/*
 * Base for controls that write data-theme from Theme and an id from ClientID.
 */
using System;
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	public abstract class  ThemedControl : BaseControl
	{
		[Category("Appearance")]
		public DataTheme Theme { get; set; }

		/// <summary>
		/// WebControl's own attributes are not added, since base is not called; the id is written
		/// only when an ID was set.
		/// </summary>
		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			if (Theme != DataTheme.None)
				writer.AddAttribute(MetadataAttribute.DataTheme, Enum.GetName(typeof(DataTheme), Theme).ToLower());

			if (!String.IsNullOrEmpty(ID))
				writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID.Trim());
		}
	}
}
