/*
 * Data-bound fieldset of checkboxes. Binding adds a legend holding Text, then one checkbox
 * InputItem per data row. Rendering wraps them in a fieldset marked as a control group. For each
 * row, the label, value and field name come from the properties named by DataTextField,
 * DataValueField and DataNameField, so each checkbox can carry its own field name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;

namespace Mobile.WebControls.Field
{
    public class CheckboxList : System.Web.UI.WebControls.DataBoundControl
    {
        #region Functionality properties

        [Category("Functionality")]
        public string Text { get; set; }

        [Category("Data")]
        public string DataTextField { get; set; }

        [Category("Data")]
        public string DataValueField { get; set; }

        [Category("Data")]
        public string DataNameField { get; set; }
        #endregion

        #region Appearance properties

        [Category("Appearance")]
        public DataTheme Theme { get; set; }

        [Category("Appearance")]
        public DataType DataType { get; set; }
        #endregion

        #region Overriden members
        private void AddLegendControl()
        {
            Legend legend; 

            legend = new Legend
            {
                Text = Text
            };
            
            Controls.Add(legend);
        }
        #endregion

        #region Overriden
        protected override void PerformDataBinding(IEnumerable datas)
        {
            // The legend is added before the items, so it renders as the fieldset's first child,
            // ahead of every checkbox.
            AddLegendControl();

            if (datas != null)
            {
                object label, key, fieldName;
                InputItem item;

                foreach (object o in datas)
                {
                    // Take a row { Title = "Red", Id = 3, Name = "colors" } with the three fields
                    // set to Title, Id and Name. The item gets label "Red", value "3" and name
                    // "colors".
                    label = DataBinder.GetPropertyValue(o, DataTextField);
                    key = DataBinder.GetPropertyValue(o, DataValueField);
                    fieldName = DataBinder.GetPropertyValue(o, DataNameField);
                    item = new InputItem
                    {
                        InputType = InputType.Checkbox
                    };
                    
                    // A null property value leaves that InputItem property unset rather than
                    // writing an empty string.
                    if (label != null)
                    {
                        item.LabelText = label.ToString();
                    }
                    
                    if (key != null)
                    {
                        item.FieldValue = key.ToString();
                    }

                    if (fieldName != null)
                    {
                        item.FieldName = fieldName.ToString();
                    }

                    Controls.Add(item);
                }
            }
        }
        #endregion

        #region Html rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            // Attributes are queued first so they land on the fieldset tag opened here.
            writer.RenderBeginTag(HtmlTextWriterTag.Fieldset);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(MetadataAttribute.DataRole, DataRole.ControlGroup);

            // Default writes no data-type; any other member is written as its lowercased name.
            if (DataType != DataType.Default)
            {
                writer.AddAttribute(MetadataAttribute.DataType, DataType.ToString().ToLower());
            }
        }
        #endregion
    }
}
