/*
 * Renders one option element for a select. Value becomes its value attribute and Text its
 * HTML-encoded content, and both are skipped when empty.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls.Field
{
    internal class SelectOption : BaseControl
    {
        #region Appearance Primitive Properties
        public string Value { get; set; }

        public string Text { get; set; }
        #endregion

        #region Protected members
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            // An empty Value omits the attribute, in which case browsers submit the option's text
            // instead.
            if (!string.IsNullOrEmpty(this.Value))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, this.Value);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);

            if (!string.IsNullOrEmpty(this.Text))
            {
                // The text is HTML-encoded, so "A & B" is written as "A &amp; B".
                writer.WriteEncodedText(this.Text);
            }
        }
        #endregion
        #region Html Rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Option);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }
        #endregion
    }
}
