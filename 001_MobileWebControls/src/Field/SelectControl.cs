/*
 * Renders a select element whose options come from its child controls, with its attributes written
 * just before the tag opens. The constructor turns DataNativeMenu on, so the native-menu attribute
 * appears only when it is switched off. The name and multiple attributes are added only when they
 * are set.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls.Field
{
    internal class SelectControl : BaseControl
    {
        [Category("HTML")]
        public String FieldName
        {
            get;
            set;
        }

        [Category("Appearance")]
        public Boolean DataNativeMenu
        {
            get;
            set;
        }

        [Category("Functionality")]
        public Boolean MultipleSelect
        {
            get;
            set;
        }

        public SelectControl()
        {
            DataNativeMenu = true;
        }

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Select);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // false.ToString() gives "False", which is lowered to "false" to make the attribute
            // value.
            if (!DataNativeMenu)
                writer.AddAttribute(MetadataAttribute.DataNativeMenu, false.ToString().ToLower());
            if (!String.IsNullOrEmpty(FieldName))
                writer.AddAttribute(HtmlTextWriterAttribute.Name, FieldName);
            // The multiple attribute uses its own name as its value.
            if (MultipleSelect)
                writer.AddAttribute(MetadataAttribute.Multiple, MetadataAttribute.Multiple);
        }
    }
}
