using System;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// Read-only display box without border changes on focus, skipped by Tab, carrying an arbitrary
    /// Value beside its text.
    /// </summary>
    public class ValueTextBox2 : TextBox
    {
        private object _value = null;

        public event EventHandler ValueChanged;

        public ValueTextBox2()
        {
            this.ReadOnly = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabStop = false;
        }

        public object Value
        {
            get => _value;
            set
            {
                // ValueChanged fires after the new value is stored, so handlers reading Value
                // see the new one. It does not fire when the value is the same.
                if (Equals(_value, value))
                    return;

                _value = value;

                if (ValueChanged != null)
                    ValueChanged(this, new EventArgs());
            }
        }
    }
}
