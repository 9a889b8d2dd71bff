/*
 * Themed control that renders a ul element, with attributes queued before the tag opens so they
 * attach to it.
 */
using System.Web.UI;

namespace Mobile.WebControls
{
    public class Ul : ThemedControl
    {
        #region Html rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }
        #endregion
    }
}
