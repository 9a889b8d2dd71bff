/*
 * Puts the Content template into a BindableTemplate that carries DataItem, adds it, and data-binds
 * it right away so binding expressions in the template can read the item. RenderBeginTag only adds
 * attributes and RenderEndTag writes nothing, so no wrapper element is emitted. The queued
 * attributes go onto the next tag the writer opens.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls
{
    [ToolboxData("<{0}:TextContainer runat=server></{0}:TextContainer>")]
    public class TextContainer : ThemedControl
    {

        [Browsable(false), TemplateContainer(typeof(BindableTemplate))]
        [DefaultValue(null), PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate Content
        {
            get;
            set;
        }

        [Bindable(true)]
        public object DataItem
        {
            get;
            set;
        }

        /// <summary>
        /// Reading Controls builds the children, so DataItem must be set before the first access.
        /// </summary>
        public override ControlCollection Controls
        {
            get
            {
                EnsureChildControls();
                return base.Controls;
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            if (Content != null)
            {
                BindableTemplate bindable = new BindableTemplate();
                // DataItem is copied only when the children are built; setting it later does not
                // reach the bound template.
                bindable.DataItem = DataItem;

                Content.InstantiateIn(bindable);
                Controls.Add(bindable);
                // Binding runs after Add, so the template's controls are already in the control
                // tree when their expressions run.
                bindable.DataBind();
            }
        }

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
        }
        public override void RenderEndTag(HtmlTextWriter writer)
        {
        }
    }
}
