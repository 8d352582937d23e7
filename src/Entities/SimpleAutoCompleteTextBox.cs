/*
 * A lighter auto-complete text box. Its private ListBox is refilled on each text change with the
 * AutoCompleteCustomSource entries that contain the text, matching case-sensitively. Empty text or
 * lost focus hides the list. Choosing an entry copies it into both Text and Value.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using App.Invoicing;
using System.Runtime.ExceptionServices;

namespace Entities
{
    public class SimpleAutoCompleteTextBox : ValidatedTextBox
    {
        private ListBox listBox;

        public SimpleAutoCompleteTextBox()
        {
            listBox = new ListBox();
            listBox.SelectionMode = SelectionMode.One;
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // The list is cleared before every check. When nothing matches, the items are empty
            // but Visible keeps its previous state.
            listBox.Items.Clear();
            
            if (this.Text.Length == 0)
            {
                this.HideListBox();
            }
            else
            {
                foreach (string item in AutoCompleteCustomSource)
                {
                    if (item.Contains(this.Text))
                    {
                        listBox.Items.Add(item);
                        // The list becomes visible on the first match and stays visible for the
                        // rest of the loop.
                        listBox.Visible = true;
                    }
                }
            }
        }

        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires with SelectedIndex -1 after Items.Clear; there is nothing to take then.
            if (listBox.SelectedIndex < 0)
            {
                return;
            }
            string text = listBox.Items[listBox.SelectedIndex].ToString();
            // An empty entry is not copied, but the list is still hidden below.
            if(text.Length > 0 )
            {
                this.Text = text;
                this.Value = text;
            }

            HideListBox();
        }

        private void Mask_LostFocus(object sender, EventArgs e)
        {
            HideListBox();
        }
        
        private void HideListBox()
        {
            listBox.Visible = false;
        }
    }

}
