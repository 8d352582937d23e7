using System;

namespace App.Archiving
{
    /// <summary>
    /// FilterTextBox for secret or filter input that also raises _TextChanged on every change.
    /// </summary>
    public class PasswordTextBox : FilterTextBox
    {
        public event EventHandler _TextChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _TextChanged?.Invoke(this, e);
        }
    }
}
