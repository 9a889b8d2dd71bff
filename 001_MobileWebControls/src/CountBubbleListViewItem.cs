using System.ComponentModel;
using System.Web.UI;
using System;

namespace Mobile.WebControls
{
    /// <summary>
    /// Count bubble shown at the right of a list row; the class ui-li-count tells the toolkit to
    /// draw the text as a bubble.
    /// </summary>
    [DefaultProperty("BubbleInfo")]
    public class CountBubbleListViewItem : Span
    {
        /// <summary>
        /// Gets or sets the info text which will be rendered in the bubble.
        /// </summary>
        /// <value>The info text which will be rendered in the bubble.</value>
        [Localizable(true)]
        [Category("Appearance")]
        [Bindable(true)]
        [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
        [DefaultValue("")]
        public string BubbleInfo { get; set; }

        protected override
            void RenderContents(HtmlTextWriter writer)
        {
            // Child controls render first and BubbleInfo after them; the text is written
            // unencoded, so markup in it reaches the page as is.
            base.RenderContents(writer);

            if (!string.IsNullOrEmpty(BubbleInfo))
            {
                writer.Write(BubbleInfo);
            }
        }

        /// <summary>
        /// Adds the HTML attributes and styles that need to be rendered to the specified HtmlTextWriter. This method is used primarily by control developers.
        /// </summary>
        /// <param name="writer">A <see cref="T:System.Web.UI.HtmlTextWriter"></see> that represents the output stream to render HTML content on the client.</param>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // Writes a class attribute as well as any class from the base; both are kept by the
            // writer.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, JqueryCssClass.ListCountBubble);
        }

    }
}
