/*
 * Renders a two-option select element marked with the slider data role, so the page shows it as a
 * flip toggle. CreateChildControls builds one SelectOption from each value/text property pair.
 * RenderBeginTag writes the attributes and then opens the select, so the options render inside it.
 * AddAttributesToRender adds the base attributes, the data role and, if one is set, the field
 * name.
 */
using System;
using System.Linq;
using System.Web.UI;

namespace Mobile.WebControls.Field
{
    internal class FlipToggleSwitchControl : ThemedControl
    {

        public String FieldName
        {
            get;
            set;
        }

        public string OptionOneValue
        {
            get;
            set;
        }

        public string OptionOneText
        {
            get;
            set;
        }

        public String OptionTwoValue
        {
            get;
            set;
        }

        public String OptionTwoText
        {
            get;
            set;
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // Option one is added first, so it renders as the first option of the switch.
            SelectOption option1 = new SelectOption();
            option1.Value = OptionOneValue;
            option1.Text = OptionOneText;
            SelectOption option2 = new SelectOption();
            option2.Value = OptionTwoValue;
            option2.Text = OptionTwoText;

            Controls.Add(option1);
            Controls.Add(option2); 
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

        protected override void AddAttributesToRender(System.Web.UI.HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(MetadataAttribute.DataRole, DataRole.Slider);
            // With no FieldName, the select is written without a name attribute.
            if (!String.IsNullOrEmpty(FieldName))
                writer.AddAttribute(HtmlTextWriterAttribute.Name, FieldName);
        }
    }
}
