/*
 * Renders an anchor whose text is Text and whose attributes come from its navigation, transition,
 * dialog and state properties. AddAttributesToRender queues these after ThemedControl's data-theme
 * and id, and RenderBeginTag writes them onto the a tag. IconLink and LinkButton extend that
 * method to add more.
 */
using System;
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	[ToolboxData("<{0}:Link runat=server></{0}:Link>")]
	public class Link : ThemedControl
	{
		[Category("Appearance")]
		[PersistenceMode(PersistenceMode.InnerDefaultProperty)]
		[Localizable(true)]
		[DefaultValue("")]
		[Bindable(true)]
		public string Text { get; set; }
		
		[Category("Appearance")]
		public string Url { get; set; }
		
		[Category("Transition")]
		public DataTransition DataTransition { get; set; }

		[Category("Transition")]
		public DataDirection DataDirection { get; set; }

		[Category("DialogBox")]
		public DialogBox DialogBox { get; set; }

		[Category("Functionality")]
		public bool ExternalLink { get; set; }

		[Category("Functionality")]
		public bool ForceToReload { get; set; }

		[Category("Functionality")]
		public bool UseAjaxNavigation { get; set; }

		[Category("Appearance")]
		public bool IsActive { get; set; }

		[Category("Appearance")]
		public bool IsPersistent { get; set; }

		public Link()
		{
			// Ajax navigation is on by default, so data-ajax="false" appears only when this is
			// turned off.
			UseAjaxNavigation = true;
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.A);
		}	

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			// Text is written as given, between the a tags.
			writer.Write(Text);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			if (!string.IsNullOrEmpty(Url))
			{
				// The result of ControlHelper.AddUniqueInUrl is stored back into Url, not only
				// written to href.
				if (ForceToReload)
					Url = ControlHelper.AddUniqueInUrl(Url);

				writer.AddAttribute(HtmlTextWriterAttribute.Href, Url);
			}

			if (!UseAjaxNavigation)
				writer.AddAttribute(MetadataAttribute.DataAjax, bool.FalseString.ToLower());

			// Default direction and None transition are omitted; other values write their
			// lowercased names.
			if (DataDirection != DataDirection.Default)
				writer.AddAttribute(MetadataAttribute.DataDirection, Enum.GetName(typeof(DataDirection), DataDirection).ToLower());

			if (DataTransition != DataTransition.None)
				writer.AddAttribute(MetadataAttribute.DataTransition, Enum.GetName(typeof(DataTransition), DataTransition).ToLower());

			// Open writes data-rel="dialog" and Close writes data-rel="back"; None writes nothing.
			if (DialogBox != DialogBox.None)
			{
				switch (DialogBox)
				{
					case DialogBox.Open:
						writer.AddAttribute(MetadataAttribute.DataRel, DataRel.Dialog);
						break;
					case DialogBox.Close:
						writer.AddAttribute(MetadataAttribute.DataRel, DataRel.Back);
						break;
				}
			}

			if (ExternalLink)
				writer.AddAttribute(MobileHtmlTextWriterAttribute.Rel, MobileHtmlTextWriterAttribute.External);

			// The IsActive and IsPersistent state classes are collected in a CssClassGenerator and
			// handed to the writer by RenderCssClass.
			var cssClassGenerator = new CssClassGenerator();

			if (IsActive)
				cssClassGenerator.AddCssClass(JqueryCssClass.ButtonIsActive);
			if (IsPersistent)
				cssClassGenerator.AddCssClass(JqueryCssClass.StatePersist);

			cssClassGenerator.RenderCssClass(writer);
		}
	}
}
