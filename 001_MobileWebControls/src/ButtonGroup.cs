/*
 * Div that renders as a jQuery Mobile control group and fills itself from an optional Content
 * template. Any access to Controls forces CreateChildControls, which instantiates the template
 * into a SimpleTemplate container added after the base's own children.
 */
using System;
using System.Web.UI;
using System.ComponentModel;

namespace Mobile.WebControls
{
    public class ButtonGroup : Div
    {
        #region Appearance Properties

        [Category("Appearance")]
        public DataType DataType { get; set; }
        #endregion

        #region Design members
        #region Design Virtual Members

        [Browsable(false)]
        [TemplateContainer(typeof(SimpleTemplate))]
        [DefaultValue(null)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate Content { get; set; }
        #endregion

        #region Overriden Design Members

        public override ControlCollection Controls
        {
            get
            {
                // Ensuring children first means the template's controls exist before any caller
                // enumerates or searches the collection.
                EnsureChildControls();
                return base.Controls;
            }
        }

        #endregion
        #endregion

        #region Overriden design members
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // With no Content template, the group holds only whatever the base created.
            if (Content != null)
            {
                SimpleTemplate template = new SimpleTemplate();
                Content.InstantiateIn(template);
                Controls.Add(template);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(MetadataAttribute.DataRole, DataRole.ControlGroup);

            if (DataType != DataType.Default)
            {
                // The enum member's name is lowercased; Default leaves data-type off entirely.
                writer.AddAttribute(MetadataAttribute.DataType, DataType.ToString().ToLower());
            }
        }
        #endregion
    }
}
