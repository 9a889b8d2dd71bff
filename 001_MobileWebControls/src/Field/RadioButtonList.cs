/*
 * Data-bound fieldset of radio buttons, built like the checkbox list except that one FieldName is
 * shared by every button. Binding adds a legend from Text, then one radio InputItem per row, with
 * label and value taken from DataTextField and DataValueField. Rendering writes a fieldset marked
 * as a control group, with optional data-type and data-theme attributes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls.Field
{
    public class RadioButtonList : System.Web.UI.WebControls.DataBoundControl
    {
        #region Functionality properties

        [Category("Functionality")]
        public string Text { get; set; }

        [Category("Data")]
        public string DataTextField { get; set; }

        [Category("Data")]
        public string DataValueField { get; set; }

        [Category("Client")]
        public string FieldName { get; set; }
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
            Legend legend = new Legend
            {
                Text = this.Text
            };

            this.Controls.Add(legend);
        }
        #endregion

        #region Overriden
        protected override void PerformDataBinding(IEnumerable datas)
        {
            // The legend goes in first so it leads the fieldset, ahead of every radio item.
            AddLegendControl();

            if (datas != null)
            {
                object label, key;
                InputItem item;

                foreach (object o in datas)
                {
                    // Take a row { Size = "Large", Code = "L" } with the text and value fields set
                    // to Size and Code. The item gets label "Large" and value "L".
                    label = DataBinder.GetPropertyValue(o, DataTextField);
                    key = DataBinder.GetPropertyValue(o, DataValueField);
                    item = new InputItem
                    {
                        InputType = InputType.Radio
                    };

                    // A null property value leaves the item's label or value unset.
                    if (label != null)
                    {
                        item.LabelText = label.ToString();
                    }

                    if (key != null)
                    {
                        item.FieldValue = key.ToString();
                    }


                    // An empty FieldName leaves each item's name unset. A name such as "size" goes
                    // to every row, and HTML groups radio inputs that share a name so only one can
                    // be chosen.
                    if (!string.IsNullOrEmpty(FieldName))
                    {
                        item.FieldName = FieldName;
                    }

                    this.Controls.Add(item);
                }
            }
        }
        #endregion

        #region Html rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            // Attributes queued just above attach to this fieldset tag.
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

            if (DataType != DataType.Default)
            {
                writer.AddAttribute(MetadataAttribute.DataType, DataType.ToString().ToLower());
            }

            // None suppresses data-theme; any other member is written as its lowercased name.
            if (Theme != DataTheme.None)
            {
                writer.AddAttribute(MetadataAttribute.DataTheme, Theme.ToString().ToLower());
            }
        }
        #endregion
    }
}
