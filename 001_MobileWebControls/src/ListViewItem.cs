using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls
{
    /// <summary>
    /// One li row of a ListView; ItemIndex is the zero-based position among data rows, divider rows
    /// not counted.
    /// </summary>
    public class ListViewItem : BaseControl
    {
        #region Primitive Properties
        public int ItemIndex { get; set; }
        /// <summary>
        /// Set only while the row is bound; ListView resets it to null right after DataBind and
        /// ItemDataBound.
        /// </summary>
        public object DataItem { get; set; }
        #endregion

        #region Constructors
        public ListViewItem(int itemIndex)
        {
            this.ItemIndex = itemIndex;
        }
        #endregion

        #region Html Rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Li);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }
        #endregion
    }
}
