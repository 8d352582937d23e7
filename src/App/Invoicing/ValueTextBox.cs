using System;
using System.Windows.Forms;

namespace App.Invoicing
{
    /// <summary>
    /// Read-only, unfocusable by Tab, for displaying a value.
    /// </summary>
    public class ValueTextBox : TextBox
    {
        public  ValueTextBox()
        {
            this.ReadOnly = true;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.TabStop  = false;
        }

        public event EventHandler ValueChanged;

        private Object _value;
        /// <summary>
        /// ValueChanged fires after the field is set, so handlers read the new Value; it does not
        /// fire when the value is the same.
        /// </summary>
        public Object Value { get { return _value; } set { if (Equals(_value, value)) return; _value = value; if (ValueChanged != null) this.ValueChanged(this, new EventArgs()); } }
    }

    internal class EmptyHelper
    {
        public EmptyHelper()
        {
        }
    }
}
