/*
 * A text box with a drop-down list of suggestions. On each text change, the full AutoCompleteList
 * is filtered by substring into CurrentAutoCompleteList, which is the ListBox's DataSource. The
 * ListBox is docked in a panel that is added to the text box's Parent just below it and removed
 * again when hidden. Arrow and page keys move the selection while focus stays in the text box.
 * Enter or a click writes one split part of the chosen item into Text, hides the panel and raises
 * SelectNewItem. AutoCompleteList can be filled by hand or by LoadAutoCompleteList from
 * searchCommand and searchColumn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Data.SqlClient;
using App.Invoicing;
using System.Runtime.ExceptionServices;
using System.Drawing.Drawing2D;

namespace Entities
{
    public class AutoCompleteTextBox : ValidatedTextBox
    {
        public ListBox listBox;

        /// <summary>
        /// This panel is the drop-down container. UpdateListBoxBounds adds it to Parent and Hide
        /// removes it.
        /// </summary>
        private Panel TextBoxAC_panel;

        /// <summary>
        /// Holds the text from before the current change. OnTextChanged updates it only after
        /// filtering has run.
        /// </summary>
        private string oldText { get; set; }
        /// <summary>
        /// This is the full candidate list. It must not be null while filtering runs, because
        /// UpdateListBox enumerates it.
        /// </summary>
        public List<string> AutoCompleteList
        {
            get; set;
        }

        public bool CaseSensitive
        {
            get; set;
        }

        /// <summary>
        /// Defaults to 1. Text shorter than this closes the drop-down instead of filtering.
        /// </summary>
        public int MinTypedCharacters
        {
            get; set;
        }

        /// <summary>
        /// The setter does nothing on an empty list. Otherwise the value goes straight to the
        /// ListBox, so callers must stay in range, as ChangeSelectedIndex does.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return listBox.SelectedIndex;
            }
            set
            {
                if (listBox.Items.Count > 0)
                    listBox.SelectedIndex = value;
            }
        }

        /// <summary>
        /// This same instance stays bound as the DataSource. It is cleared and refilled in place,
        /// which is why UpdateListBoxBounds refreshes the CurrencyManager.
        /// </summary>
        private List<string> CurrentAutoCompleteList
        {
            get; set;
        }

        public event EventHandler SelectNewItem;
        /// <summary>
        /// This is the direct Parent, not necessarily a Form. The panel is placed in the same
        /// container, so this control's Location can be reused for positioning.
        /// </summary>
        private Control ParentForm { get { return this.Parent; } }

        /// <summary>
        /// Aktuell ausgewählter index
        /// </summary>
        private int IndexItem = -1;

        /// <summary>
        /// Für die Textauswahl wenn ListboxItem """    10000 • Kundenname """
        /// </summary>

        private int _SelectItemSplitterIndex = 0;

        /// <summary>
        /// Chooses which part of the split item text is copied into Text. With splitter '•' and
        /// item "10000 • Name", index 0 yields "10000" after TrimEnd, and index 1 yields " Name"
        /// with its leading space kept. An index past the last part throws.
        /// </summary>
        [Browsable(true), Description("Für die Textauswahl wenn ListboxItem    10000 • Kundenname ")]
        public int SelectItemSplitterIndex { get { return _SelectItemSplitterIndex; } set { _SelectItemSplitterIndex = value; } }

        /// <summary>
        /// Irgendein Splitzeichen
        /// </summary>

        private char _SelectItemSplitter;

        /// <summary>
        /// If an item does not contain this character, Split returns the whole item, so index 0
        /// copies it unchanged.
        /// </summary>
        [Browsable(true), Description("Splititem")]
        public char SelectItemSplitter { get { return _SelectItemSplitter; } set { _SelectItemSplitter = value; } }

        #region Wenn Listpanel breiter als textbox sein soll -- default this.Width

        private int _ListpanelWidth = 0;

        /// <summary>
        /// Widths below 20 fall back to the text box width. For example, the default 0 uses
        /// this.Width, while 250 makes the panel 250 wide.
        /// </summary>
        public int ListpanelWidth
        {
            get
            { return _ListpanelWidth; }
            set
            { _ListpanelWidth = value; }
        }
        #endregion

        /// <summary>
        /// Query whose rows fill AutoCompleteList in LoadAutoCompleteList(); searchColumn names the column taken
        /// from each row.
        /// </summary>
        public string searchColumn { get; set; }

        /// <summary>
        /// When this is empty, LoadAutoCompleteList leaves AutoCompleteList unchanged.
        /// </summary>
        public string searchCommand { get; set; }

        /// <summary>
        /// Set by DisableValuesChanged: typing no longer filters or opens the drop-down until
        /// EnableValuesChanged clears it again.
        /// </summary>
        private bool valuesChangedDisabled;

        /// <summary>
        /// Replaces AutoCompleteList with the searchColumn values of the rows searchCommand returns.
        /// </summary>
        public void LoadAutoCompleteList()
        {
            // The design-mode check keeps the designer from running a database query.
            if (this.DesignMode || string.IsNullOrEmpty(searchCommand))
                return;
            // The list is replaced, not appended to. Each row contributes the ToString of its
            // searchColumn value, so DBNull becomes an empty string.
            this.AutoCompleteList = App.Core.AppState.Sql.QueryRowOrTable(searchCommand).Rows.Cast<System.Data.DataRow>()
                .Select(r => r[searchColumn].ToString()).ToList();
        }

        public void EnableValuesChanged()
        {
            valuesChangedDisabled = false;
        }

        public void DisableValuesChanged()
        {
            valuesChangedDisabled = true;
            // Disabling also closes any open drop-down, so no stale suggestions stay visible.
            this.Hide();
        }

        public AutoCompleteTextBox()
        {
            this.MinTypedCharacters = 1;
            this.CaseSensitive = false;
            this.AutoCompleteList = new List<string>();

            // The font is copied once at construction, so later font changes on the text box do
            // not reach the list.
            this.listBox = new ListBox()
              {
                Name = nameof(listBox),
                Font = this.Font,
                Visible = true
            };

             // The panel starts hidden at 1×1; UpdateListBoxBounds sets its real size and
             // location.
             this.TextBoxAC_panel = new Panel()
            {
                Visible = false,
                Font = this.Font,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ClientSize = new Size(1, 1),
                Name = nameof(TextBoxAC_panel),
                Padding = new Padding(0),
                Margin = new Padding(0),
                BackColor = Color.Transparent, 
                ForeColor = Color.Transparent,
                Text = ""
            };
            this.TextBoxAC_panel.PerformLayout();

            if (!this.TextBoxAC_panel.Controls.Contains(this.listBox))
            {
                this.TextBoxAC_panel.Controls.Add(this.listBox);
            }

            this.listBox.Dock = DockStyle.Fill;
            this.listBox.SelectionMode = SelectionMode.One;

            this.listBox.KeyDown += new KeyEventHandler(this.ListBox_KeyDown);
            this.listBox.MouseClick += new MouseEventHandler(this.ListBox_MouseClick);
            // Single and double clicks both select, through the same handler.
            this.listBox.MouseDoubleClick += new MouseEventHandler(this.ListBox_MouseClick);
            this.listBox.SelectedIndexChanged += new EventHandler(this.listBox_SelectedIndexChanged);
         

            this.CurrentAutoCompleteList = new List<string>();
            // This binding is how filtered results reach the ListBox. Nothing else writes to
            // listBox.Items.
            this.listBox.DataSource = this.CurrentAutoCompleteList;
            this.oldText = this.Text;
        }

        [Browsable(true), Description("Verbirgt die Dropdownbox")]
        public void Hide()
        {
            if (ParentForm != null)
            {
                this.TextBoxAC_panel.Hide();

                if (this.Parent.Controls.Contains(this.TextBoxAC_panel))
                {
                    ParentForm.Controls.Remove(this.TextBoxAC_panel);
                }
            }
        }

       /// <summary>
       /// With an empty list this returns Text. With nothing selected it returns the first item.
       /// Otherwise it returns the full selected item, not the split part that SelectValue writes.
       /// </summary>
       public string SelectedValue
        {
            get
            {
                if (listBox.Items.Count == 0)
                    return Text;

                if (listBox.SelectedIndex < 0)
                    return listBox.Items[0].ToString();

                return listBox.SelectedItem.ToString();
            }
        }
        #region Events

        /// <summary>
        /// Navigation keys are handled here, so the caret stays in the text box while the list
        /// selection moves. For example, PageUp from index 3 asks for -7, which ChangeSelectedIndex
        /// clamps to 0.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                this.ChangeSelectedIndex(SelectedIndex - 1);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.ChangeSelectedIndex(SelectedIndex + 1);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                this.ChangeSelectedIndex(SelectedIndex - 10);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                this.ChangeSelectedIndex(SelectedIndex + 10);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
           
                // The base key handling runs for Return only while the list has focus. Either way,
                // the current item is taken and the key is marked handled.
                if (listBox.Focused) 
                    base.OnKeyDown(e);
                this.SelectValue();
                e.Handled = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // If focus moved into the panel, for example by clicking the list, the base handling
            // and hiding are skipped so the click can still select.
            if (!this.TextBoxAC_panel.ContainsFocus)
            {
                base.OnLostFocus(e);
                this.Hide();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
         
            // Filtering runs before base.OnTextChanged and before oldText is updated, so
            // EditTextChanged still sees the previous text.
            if (!this.DesignMode && this.Enabled && !valuesChangedDisabled)
                EditTextChanged();

            base.OnTextChanged(e);
            this.oldText = this.Text;
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                this.SelectValue();
                e.Handled = true;
            }
        }

        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IndexItem  = listBox.SelectedIndex;

        }

        private void ListBox_MouseClick(object sender, MouseEventArgs e)
        {
            int index = listBox.IndexFromPoint(e.Location);
            // Clicks on empty space below the last item give NoMatches and select nothing.
            if (index != ListBox.NoMatches)
            {
                listBox.SelectedItem = listBox.Items[index];
                this.SelectValue();
            }
        }

        private void ChangeSelectedIndex(int index)
        {
            // Clamps to the range 0 to Count - 1. On an empty list, Down asks for 0, which exceeds
            // -1, so -1 is passed and the setter ignores it.
            if (index <= -1)
            {
                SelectedIndex = 0;
            }

            else if (index > listBox.Items.Count - 1)
            {
                SelectedIndex = listBox.Items.Count - 1;
            }
            else
            {
                SelectedIndex = index; 
            }
        }

        private bool SelectValue()
        {

            // Nothing happens without items and a selection. The method returns true either way.
            if (listBox.Items.Count > 0 && SelectedIndex > -1)
            {
                // Text is assigned first, which raises OnTextChanged and filters again. The
                // following Hide then closes the panel before SelectNewItem handlers run.
                this.Text =  listBox.SelectedItem.ToString().Split(_SelectItemSplitter)[_SelectItemSplitterIndex].TrimEnd();

                this.Hide();

                if (this.SelectNewItem != null)
                    this.SelectNewItem(this, EventArgs.Empty);
            }

            return true;
        }

        private void EditTextChanged()
        {
            if (this.Text.Length < MinTypedCharacters)
            {
                Hide();
            }
            else
            {
                TextBoxAC_panel.SuspendLayout();

                // Typing one more character, deleting the last one, and any other edit all lead to
                // the same full re-filter from AutoCompleteList.
                if (this.Text.Length > 0 && this.oldText == this.Text.Substring(0, this.Text.Length - 1))
                {
                    this.UpdateListBox();
                }
                else if (this.oldText.Length > 0 && this.Text == this.oldText.Substring(0, this.oldText.Length - 1))
                {
                    this.UpdateListBox();
                }
                else
                {
                    this.UpdateListBox();
                }

                // The panel is shown only when at least one suggestion matched; zero matches close
                // it.
                if (CurrentAutoCompleteList != null && CurrentAutoCompleteList.Count > 0)
                {
                    this.TextBoxAC_panel.Show();
                     TextBoxAC_panel.BringToFront();
                    // Focus goes back to the text box so that typing continues after the panel is
                    // brought to the front.
                    this.Focus();
                }
                else
                {
                    this.Hide();
                }

                // This closes the SuspendLayout above, so the size and visibility changes are laid
                // out once.
                this.TextBoxAC_panel.ResumeLayout(true);
            }
        }

        /// <summary>
        /// A word is kept if it contains the text anywhere. Case-insensitively, "ber" keeps
        /// "Berlin" and "Oberhausen".
        /// </summary>
        private void UpdateListBox()
        {
            CurrentAutoCompleteList.Clear();
            foreach (string word in AutoCompleteList)
            {
                if (this.CaseSensitive)
                {
                    if (word.IndexOf(this.Text) > -1)
                    {
                        CurrentAutoCompleteList.Add(word);
                    }
                }
                else
                {
                    if (word.ToLower().IndexOf(this.Text.ToLower()) > -1)
                    {
                        CurrentAutoCompleteList.Add(word);
                    }
                }
            }
            this.UpdateListBoxBounds();
        }

        private void UpdateListBoxBounds()
        {
            if (ParentForm != null)
            {
                this.TextBoxAC_panel.Width= _ListpanelWidth >= 20 ? _ListpanelWidth : this.Width;  
                // The panel reaches down to the bottom of the parent's client area. For example,
                // client height 400, text box height 20 and Y 100 give a height of 280, placed at
                // Y 120.
                this.TextBoxAC_panel.Height = ParentForm.ClientSize.Height - this.Height - this.Location.Y;
                this.TextBoxAC_panel.Location = this.Location + new Size(0, this.Height);

                if (!ParentForm.Controls.Contains(this.TextBoxAC_panel))
                {
                    try
                    {
                        // An ArgumentOutOfRangeException while adding is swallowed, and the
                        // refresh below still runs.
                        ParentForm.Controls.Add(this.TextBoxAC_panel);
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                    }
                }
                ((CurrencyManager)this.listBox.BindingContext[this.CurrentAutoCompleteList]).Refresh();
            }
        }
        #endregion
    }
}
