/*
 * One label-and-input pair used by the list controls. Child creation builds a Label and an
 * InputControl from the four properties, and the item itself opens no wrapper tag.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls.Field
{
    public class InputItem : ThemedControl
    {
        #region Primitive Properties
        public InputType InputType { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public string LabelText { get; set; }
        #endregion

        #region Protected members
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            Label label = new Label();
            label.Text = LabelText;
            this.Controls.Add(label);
            InputControl inputControl = new InputControl();
            inputControl.Value = FieldValue;
            inputControl.FieldName = FieldName;
            inputControl.InputType = InputType;
            this.Controls.Add(inputControl);
            // ForId is read only after the input joins Controls, because its ClientID includes
            // naming-container prefixes only once it is in the tree.
            label.ForId = inputControl.ClientID;
        }
        #endregion
        #region Html Rendering
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // No tag is opened here, so these queued attributes land on the first tag a child
            // renders, which is the label's.
            AddAttributesToRender(writer);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
        }
        #endregion
    }
}
