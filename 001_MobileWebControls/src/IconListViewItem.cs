/*
 * Image that adds the toolkit's list-icon class, so a list view item shows it as an icon.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls
{
    public class IconListViewItem : Image
    {
        #region Html Rendering
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, JqueryCssClass.ListIcon);
        }
        #endregion
    }
}
