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
        /// ValueChanged fires before the field is set, so handlers still read the old Value.
        /// </summary>
        public Object Value { get { return _value; } set { if (ValueChanged != null) this.ValueChanged(this, new EventArgs()); _value = value; } }
    }

    internal class EmptyHelper
    {
        public EmptyHelper()
        {
        }
    }
}
