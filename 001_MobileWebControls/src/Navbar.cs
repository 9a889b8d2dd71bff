/*
 * Renders a div with data-role navbar whose children come from an optional Content template
 * instantiated into a NavbarTemplate.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	public class Navbar : Div
	{
		[DefaultValue(null)]
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(NavbarTemplate))]
		public ITemplate Content { get; set; }

		public override ControlCollection Controls
		{
			get
			{
				// Reading Controls runs CreateChildControls first, so the template content is
				// present before children are used or rendered.
				EnsureChildControls();

				return base.Controls;
			}
		}
		
		protected override void CreateChildControls()
		{
			base.CreateChildControls();

			if (Content != null)
			{
				var navbarTemplate = new NavbarTemplate();
				Content.InstantiateIn(navbarTemplate);
				Controls.Add(navbarTemplate);
			}
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);
			writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Navbar); 
		}
	}
}
