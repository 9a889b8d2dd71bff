/*
 * Renders a page div that holds up to three optional sections, built from the Header, Content and
 * Footer templates. CreateChildControls first applies the full-screen rule, then puts each
 * non-null template into a new Header, Content or Footer control. Each section control is set up
 * from its matching properties and added in the order header, content, footer, which is also the
 * render order. The Controls getter calls EnsureChildControls, so any access to the children
 * builds them first. AddAttributesToRender marks the div with the page data role, the fullscreen
 * flag when set, and the Id field as its id.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using Mobile.WebControls;
using System.Web;

namespace Mobile.WebControls
{
    /// <summary>
    /// ParseChildren(true) makes the inner markup elements set the template properties instead of
    /// becoming child controls.
    /// </summary>
    [ToolboxData("<{0}:MobilePage runat=server></{0}:MobilePage>")] 
    [ParseChildren(true)]
    public class MobilePage : Div
    {
        #region Header Properties

        /// <summary>
        /// The template's content is created inside a Header container, which sets the container
        /// type that binding expressions in this template see.
        /// </summary>
        [TemplateContainer(typeof(Header))]
        [DefaultValue(null)]
        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate Header
        {
            get;
            set;
        }

        [Category("Header")]
        public string HeaderId
        {
            get;
            set;
        }

        [Category("Header")]
        public string HeaderName
        {
            get;
            set;
        }

        [Category("Header")]
        public DataTheme HeaderTheme
        {
            get;
            set;
        }

        [Category("Header")]
        public string HeaderCssClass
        {
            get;
            set;
        }

        [Category("Header")]
        public DataPosition HeaderPosition
        {
            get;
            set;
        }

        #endregion Header Properties

        #region Content Properties

        // A field, not a property: Mono's page parser matches the markup's ID attribute to a
        // property by name ignoring case, and a property Id beside ID left the control's ID unset.
        public string Id;

        [TemplateContainer(typeof(Content))]
        [Browsable(false)]
        [DefaultValue(null)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate Content
        {
            get;
            set;
        }

        [Category("Content")]
        public string ContentId
        {
            get;
            set;
        }

        [Category("Content")]
        public string ContentName
        {
            get;
            set;
        }

        [Category("Content")]
        public DataTheme ContentTheme
        {
            get;
            set;
        }

        [Category("Content")]
        public string ContentCssClass
        {
            get;
            set;
        }

        #endregion Content Properties

        #region Footer Properties

        [TemplateContainer(typeof(Footer))]
        [Browsable(false)]
        [DefaultValue(null)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate Footer
        {
            get;
            set;
        }

        [Category("Footer")]
        public string FooterId
        {
            get;
            set;
        }

        [Category("Footer")]
        public string FooterName
        {
            get;
            set;
        }

        [Category("Footer")]
        public DataTheme FooterTheme
        {
            get;
            set;
        }

        [Category("Footer")]
        public FooterDisplay FooterDisplay
        {
            get;
            set;
        }

        [Category("Footer")]
        public string FooterCssClass
        {
            get;
            set;
        }

        [Category("Footer")]
        public DataPosition FooterPosition
        {
            get;
            set;
        }

        [Category("Footer")]
        public string FooterPersistentId
        {
            get;
            set;
        }
        #endregion Footer Properties

        #region Page Properties

        /// <summary>
        /// Setting this to true also forces the header and footer positions to Fixed when the
        /// children are built.
        /// </summary>
        [Category("Appearance")]
        public bool DisplayInFullScreen
        {
            get;
            set;
        }

        public override ControlCollection Controls
        {
            get
            {
                // Child controls are made on first access, so the template properties must be set
                // before anything reads Controls.
                EnsureChildControls();
                return base.Controls;
            }
        }

        #endregion Page Properties

        #region Methods

        /// <summary>
        /// In JQuery Mobile, the fullscreen option on pages is an especial case. Bars are fixed.
        /// </summary>
        private void CheckFullScreenState()
        {
            if (DisplayInFullScreen)
            {
                // This overwrites any positions set in markup; for example, HeaderPosition Default
                // turns into Fixed.
                FooterPosition = DataPosition.Fixed;
                HeaderPosition = DataPosition.Fixed;
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // This must run before the sections are built, because Header and Footer copy
            // HeaderPosition and FooterPosition at the moment they are created.
            CheckFullScreenState();

            if (Header != null)
            {
                Header header = new Header();
                header.ID = HeaderId;
                header.Name = HeaderName;
                header.CssClass = HeaderCssClass;
                header.Theme = HeaderTheme;
                header.Position = HeaderPosition;

                // Properties are copied before InstantiateIn, so the template's controls are added
                // to a container that is already set up.
                Header.InstantiateIn(header);
                Controls.Add(header);
            }

            // A page with no Content template renders only the header and footer that exist.
            if (Content != null)
            {
                Content content = new Content();
                content.ID = ContentId;
                content.Name = ContentName;
                content.CssClass = ContentCssClass;
                content.Theme = ContentTheme;

                Content.InstantiateIn(content);
                Controls.Add(content);
            }

            if (Footer != null)
            {
                Footer footer = new Footer();
                footer.ID = FooterId;
                footer.Name = FooterName;
                footer.CssClass = FooterCssClass;
                footer.Theme = FooterTheme;
                footer.Display = FooterDisplay;
                footer.Position = FooterPosition;
                // Only the footer takes a persistent id; the header and content have no matching
                // property.
                footer.PersistentId = FooterPersistentId;

                Footer.InstantiateIn(footer);
                Controls.Add(footer);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Page);
            if (DisplayInFullScreen)
                writer.AddAttribute(MetadataAttribute.DataFullscreen, true.ToString().ToLower());

            // The public Id field is written as the id attribute only when it is non-empty, and it
            // is separate from the control's ID property.
            if (!String.IsNullOrEmpty(Id))
                writer.AddAttribute(HtmlTextWriterAttribute.Id, Id);
        }

        #endregion Methods
    }
}
