/*
 * Base for controls that render as an a element. It turns its properties into an href and jQuery
 * Mobile data attributes. When the control is not visible, Render writes nothing. Otherwise
 * RenderBeginTag queues attributes through AddAttributesToRender, then opens the anchor, and
 * RenderEndTag closes it. Enum properties add an attribute only when they differ from their
 * default member, and data-ajax appears only when Ajax navigation is off. A link left at all
 * defaults therefore carries only the base attributes and its href.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls
{
    public abstract class BaseLink : ThemedControl
    {
        #region Appearance primitive property
        [Category("Appearance")]
        [Bindable(true)]
        public string Url { get; set; }

        [Category("Transition")]
        public DataTransition DataTransition { get; set; }

        [Category("Transition")]
        public DataDirection DataDirection { get; set; }

        [Category("DialogBox")]
        public DialogBox DialogBox { get; set; }
        #endregion

        #region Functionality primitive property
        [Category("Functionality")]
        public bool ForceToReload { get; set; }

        [Category("Functionality")]
        public bool UseAjaxNavigation { get; set; }
        #endregion

        #region Constructors
        protected BaseLink()
            : base()
        {
            // Ajax navigation starts on, so the data-ajax attribute is written only when a page
            // turns it off.
            UseAjaxNavigation = true;
        }
        #endregion

        #region Protected members
        protected override void Render(HtmlTextWriter writer)
        {
            // A hidden link writes no output at all, not even an empty anchor.
            if (this.Visible)
            {
                base.Render(writer);
            }
        }
        #endregion

        #region Html rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // Attributes must be queued before the anchor opens, because HtmlTextWriter attaches
            // pending attributes to the next tag it begins.
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.A);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            if (!string.IsNullOrEmpty(Url))
            {
                if (ForceToReload)
                {
                    // AddUniqueInUrl appends a GUID query parameter unless the URL contains '#'.
                    // The result replaces the Url property itself before it is written as href.
                    Url = ControlHelper.AddUniqueInUrl(Url);
                }
                
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Url);
            }

            if (!UseAjaxNavigation)
            {
                // bool.FalseString is "False", so lowering it writes "false", the form jQuery
                // Mobile reads for data-ajax.
                writer.AddAttribute(MetadataAttribute.DataAjax, bool.FalseString.ToLower());
            }

            if (DataDirection != DataDirection.Default)
            {
                // The enum member's name is lowercased to form the attribute value, and Default
                // writes nothing.
                writer.AddAttribute(MetadataAttribute.DataDirection, DataDirection.ToString().ToLower());
            }

            if (DataTransition != DataTransition.None)
            {
                writer.AddAttribute(MetadataAttribute.DataTransition, DataTransition.ToString().ToLower());
            }

            if (DialogBox != DialogBox.None)
            {
                // Open marks the link as opening a dialog and Close marks it as going back; any
                // other non-None member adds no data-rel.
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
        }
        #endregion
    }
}
