/*
 * Holds a data item for template binding and opens no tag of its own, so its queued attributes
 * attach to the first tag a child renders.
 */
using System.Web.UI;

namespace Mobile.WebControls
{
    public class BindableTemplate : BaseControl
    {

        #region Primitive Properties
        public object DataItem { get; set; }
        #endregion

        #region Html rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
        }
        #endregion
    }
}
