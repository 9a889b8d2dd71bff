using System.Web.UI;

namespace Mobile.WebControls
{
	public class SeparatorListViewItem : Li
	{
		public string Text { get; set; }

		protected override void RenderContents(HtmlTextWriter writer)
		{
			base.RenderContents(writer);
			writer.WriteEncodedText(Text);
		}

		/// <summary>
		/// Marks the li as a list divider, with Text written HTML-encoded after any child controls.
		/// </summary>
		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);
			writer.AddAttribute(MetadataAttribute.DataRole, DataRole.ListDivider);	
		}
	}
}
