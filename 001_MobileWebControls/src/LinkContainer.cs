/*
 * Link whose body comes from a Content template bound to DataItem. Child creation copies DataItem
 * into a BindableTemplate, instantiates the template into it, adds it to Controls and data-binds
 * it.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls
{
    [ToolboxData("<{0}:LinkContainer runat=server></{0}:LinkContainer>")]
    public class LinkContainer : BaseLink
    {
        #region Design members
        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(BindableTemplate))]
        [DefaultValue(null)]
        public ITemplate Content { get; set; }

        [Bindable(true)]
        public object DataItem { get; set; }
        #endregion

        #region Overriden members properties
        public override ControlCollection Controls
        {
            get
            {
                // Child creation is forced before any access, so the template's controls exist
                // whenever Controls is read.
                EnsureChildControls();
                return base.Controls;
            }
        }
        #endregion

        #region Overriden design members
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            if (Content != null)
            {
                BindableTemplate template = new BindableTemplate();
                // DataItem is set before instantiation so binding expressions in the template have
                // it when they run.
                template.DataItem = DataItem;
                Content.InstantiateIn(template);
                Controls.Add(template);
                // Binding runs after Add, so expressions inside the template resolve through the
                // control tree.
                template.DataBind();
            }
        }
        #endregion
    }
}
