/*
 * Shows a list under the text box of every entry in AutoCompleteCustomSource that contains the
 * typed text, and copies a chosen entry into Text and Value. The list box is created in the
 * constructor but is only added to the parent's controls once the box gets a parent. Each edit
 * rebuilds its items, and releasing a key on the list or leaving it hides the list again.
 */
using Components;
using System;
using System.Windows.Forms;

namespace App.Entities
{
    public class AutoCompleteTextBox : ValueTextBox
    {
        ListBox listBox;

        public AutoCompleteTextBox()
        {
            listBox = new ListBox();
            listBox.SelectionMode = SelectionMode.One;
            listBox.Visible = false;
            TextChanged += AutoCompleteTextBox_TextChanged;
            listBox.KeyUp += listBox_KeyUp;
            listBox.Leave += listBox_Leave;
            // Placement waits for a parent because Left and Bottom are parent coordinates; the
            // list is set once, directly under the box and as wide as it.
            ParentChanged += (s, e) =>
            {
                if (Parent != null)
                {
                    listBox.SetBounds(Left, Bottom, Width, listBox.Height);
                    Parent.Controls.Add(listBox);
                    listBox.BringToFront();
                }
            };
        }

        private void AutoCompleteTextBox_TextChanged(object sender, EventArgs e)
        {
            listBox.Items.Clear();

            if (Text.Length == 0)
            {
                AutoCompleteClose();
                return;
            }

            var liste = AutoCompleteCustomSource;


            // Matching is a case-sensitive substring test, so typing "ab" lists "tab" but not
            // "Abc"; the list becomes visible as soon as one entry matches.
            foreach (string l in liste)

                if (l.Contains(Text))
                {
                    listBox.Items.Add(l);
                    listBox.Visible = true;
                }

        }

        private void listBox_KeyUp(object sender, EventArgs e)
        {
            if (listBox.SelectedIndex < 0)
                return;
            string auswahl = listBox.Items[listBox.SelectedIndex].ToString();
            if (auswahl.Length > 0)
            {
                Text = auswahl;
                Value = auswahl;
            }

            AutoCompleteClose();
        }

        private void listBox_Leave(object sender, EventArgs e)
        {
            AutoCompleteClose();
        }

        private void AutoCompleteClose()
        {
            listBox.Visible = false;
        }
    }
}
