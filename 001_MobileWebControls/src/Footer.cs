using System;
using System.Web.UI;
using System.ComponentModel;

namespace Mobile.WebControls
{
    /// <summary>
    /// Page footer for the toolkit, with optional bar styling, fixed positioning and a persistent
    /// id.
    /// </summary>
    public class Footer : Div
    {
        #region Appearance Properties

        [Category("Appearance")]
        public FooterDisplay Display { get; set; }

        [Category("Appearance")]
        public DataPosition Position { get; set; }
        #endregion

        #region Persistent Properties

        [Category("Persistent")]
        public string PersistentId { get; set; }
        #endregion
        #region Attributes configuration
        /// <summary>
        /// Adds the HTML attributes and styles that need to be rendered to the specified HtmlTextWriter. This method is used primarily by control developers.
        /// </summary>
        /// <param name="writer">A <see cref="T:System.Web.UI.HtmlTextWriter"></see> that represents the output stream to render HTML content on the client.</param>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Footer);

            // Only Bar adds a class; any other value that is not Normal adds nothing.
            if (Display != FooterDisplay.Normal)
            {
                switch (Display)
                {
                    case FooterDisplay.Bar:
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, JqueryCssClass.Bar);
                        break;
                }
            }

            if (Position != DataPosition.Default)
            {
                writer.AddAttribute(MetadataAttribute.DataPosition, Position.ToString().ToLower());
            }

            // Footers with the same data-id are kept in place across page transitions by the
            // toolkit.
            if (!string.IsNullOrEmpty(PersistentId))
            {
                writer.AddAttribute(MetadataAttribute.DataId, PersistentId);
            }
        }
        #endregion
    }
}
