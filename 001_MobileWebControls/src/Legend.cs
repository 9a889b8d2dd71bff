/*
 * Renders a legend element whose content is any child controls followed by Text. Text is written
 * with writer.Write rather than WriteEncodedText, so any markup in it goes out as markup.
 */
using System;
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
    public class Legend : ThemedControl
    {
        [Category("Functionality")]
        public string Text
        {
            get;
            set;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);

            // A null or empty Text adds nothing after the children.
            if (!String.IsNullOrEmpty(Text))
                writer.Write(Text);
        }

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Legend);
        }
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }
    }
}
