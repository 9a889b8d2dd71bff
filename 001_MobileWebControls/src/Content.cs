using System.Web.UI;

namespace Mobile.WebControls
{
    /// <summary>
    /// Content area of a toolkit page: the base writes its id and theme, then data-role.
    /// </summary>
    [ParseChildren(true)]
    public class Content : Div
    {
        #region attributes configuration
        /// <summary>
        /// Adds the HTML attributes and styles that need to be rendered to the specified HtmlTextWriter. 
        /// </summary>
        /// <param name="writer">A <see cref="T:System.Web.UI.HtmlTextWriter"></see> that represents the output stream to render HTML content on the client.</param>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Content);
        }
        #endregion
    }
}
