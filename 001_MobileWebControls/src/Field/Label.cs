/*
 * Renders a label element whose content is any child controls followed by the encoded Text. It
 * takes the base attributes and adds a for attribute when ForId is set. When UsedForComboBox is
 * true, it also adds the select CSS class.
 */
using System;
using System.Web.UI;

namespace Mobile.WebControls.Field
{
    internal class Label : ThemedControl
    {
        public string Text
        {
            get;
            set;
        }

        public string ForId
        {
            get;
            set;
        }

        public Boolean UsedForComboBox
        {
            get;
            set;
        }

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Label);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
            // Text is written HTML-encoded after any child controls.
            writer.WriteEncodedText(Text);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            // An empty ForId is treated like null and writes no for attribute.
            if (!String.IsNullOrEmpty(ForId))
                writer.AddAttribute(MetadataAttribute.For, ForId);

            if (UsedForComboBox)
                writer.AddAttribute(HtmlTextWriterAttribute.Class, JqueryCssClass.Select);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }
    }
}
