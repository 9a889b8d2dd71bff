/*
 * Field that hosts a RangedControl. When child controls are created, it copies Max, Min, FieldName
 * and Value into that control and points the field's label at it.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls.Field
{
    public class RangedField : Field
    {
        #region Functionality primitive property
        [Category("Functionality")]
        public int? Max { get; set; }

        [Category("Functionality")]
        public int? Min { get; set; }
        
        [Category("HTML")]
        public string FieldName { get; set; }

        [Category("Functionality")]
        public string Value { get; set; }
        #endregion
        #region Design members
        private RangedControl inputControl;
        #endregion

        #region Protected members
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // The values are copied once, here, so property changes made after child creation do
            // not reach inputControl.
            inputControl = new RangedControl();
            inputControl.Max = Max;
            inputControl.Min = Min;
            inputControl.FieldName = FieldName;
            inputControl.Value = Value;
            Controls.Add(inputControl);
            // The label target is set after Controls.Add, so the ClientID includes the
            // naming-container prefix.
            SetLabelForControlId(inputControl.ClientID);
        }
        #endregion
    }
}
