/*
 * Themed control that renders as a span, queuing its attributes before opening the tag so they
 * land on it.
 */
using System;
using System.Web.UI;

namespace Mobile.WebControls
{
    [ToolboxData("<{0}:Span runat=server></{0}:Span>")]
    public class Span : ThemedControl
    {
        #region Html rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }
        #endregion
    }
}
