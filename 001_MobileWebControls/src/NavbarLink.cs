/*
 * Builds a navbar entry as an li holding a Link, copying text, URL, transition, dialog and state
 * settings onto that link. NavbarLink writes no tag of its own: RenderBeginTag only queues its
 * data-theme and id attributes, and the writer puts them on the next tag opened, the li.
 * NavbarIconLink does the same with an IconLink carrying an Icon.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
	[ToolboxData("<{0}:NavbarLink runat=server></{0}:NavbarLink>")]
	public class NavbarLink : ThemedControl
	{
		[Bindable(true)]
		[PersistenceMode(PersistenceMode.InnerDefaultProperty)]
		[Category("Appearance")]
		[DefaultValue("")]
		[Localizable(true)]
		public string Text { get; set; }

		[Category("Appearance")]
		public string Url { get; set; }
		
		[Category("Transition")]
		public DataTransition DataTransition { get; set; }

		[Category("Transition")]
		public DataDirection DataDirection { get; set; }

		[Category("DialogBox")]
		public DialogBox DialogBox { get; set; }

		[Category("Appearance")]
		public bool IsActive { get; set; }

		[Category("Appearance")]
		public bool IsPersistent { get; set; }
	
		protected override void CreateChildControls()
		{
			base.CreateChildControls();
			
			var li = new Li();
			
			var link = new Link
			           	{
			           		Text = Text,
							Url = Url,
							DataTransition = DataTransition,
							DataDirection = DataDirection,
							DialogBox = DialogBox,
							IsActive = IsActive,
							IsPersistent = IsPersistent
			           	};

			li.Controls.Add(link);
			Controls.Add(li);
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			// No tag is opened here, so these queued attributes land on the child li's tag.
			AddAttributesToRender(writer);
		}

		/// <summary>
		/// Nothing to close, since no tag was opened.
		/// </summary>
		public override void RenderEndTag(HtmlTextWriter writer) {}
	}

	public class NavbarIconLink : NavbarLink
	{
		[Category("Appearance")]
		public DataIcon Icon { get; set; }

		protected override void CreateChildControls()
		{
			// Does not call the base method, so only the IconLink is created and no plain Link is
			// added beside it.
			var li = new Li();
			
			var link = new IconLink
			           	{
			           		Text = Text,
							Url = Url,
							DataTransition = DataTransition,
							DataDirection = DataDirection,
							DialogBox = DialogBox,
							IsActive = IsActive,
							IsPersistent = IsPersistent,
							Icon = Icon
			           	};

			li.Controls.Add(link);
			Controls.Add(li);
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			AddAttributesToRender(writer);
		}

		public override void RenderEndTag(HtmlTextWriter writer) {}
	}
}
