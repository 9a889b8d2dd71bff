/*
 * Renders a form tag with method and action attributes around the content of an optional template,
 * which is instantiated into a SimpleTemplate child.
 */
using System;
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	public class Form : BaseControl
	{
		[Browsable(false)]
		[DefaultValue(null)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(SimpleTemplate))]
		public ITemplate Content { get; set; }

		[Category("HTML")]
		public string Action { get; set; }

		[Category("HTML")]
		public FormMethod Method { get; set; }

		public override ControlCollection Controls
		{
			get
			{
				// Any access to Controls first runs CreateChildControls, so callers see the
				// instantiated template content.
				EnsureChildControls();

				return base.Controls;
			}
		}

		protected override void CreateChildControls()
		{
			base.CreateChildControls();
			
			// Without a Content template the form has no child controls of its own.
			if (Content != null)
			{
				var simpleTemplate = new SimpleTemplate();
				Content.InstantiateIn(simpleTemplate);
				Controls.Add(simpleTemplate);
			}
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Form);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			// Method is always written, as its lowercased FormMethod name; Action is left out when
			// empty.
			writer.AddAttribute(MobileHtmlTextWriterAttribute.Method, Enum.GetName(typeof(FormMethod), Method).ToLower());

			if (!string.IsNullOrEmpty(Action))
				writer.AddAttribute(MobileHtmlTextWriterAttribute.Action, Action);
		}
	}
}
