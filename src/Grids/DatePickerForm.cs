/*
 * Shows a borderless popup month calendar for picking one date, optionally bound to a text box.
 * The constructor that takes a text box seeds the calendar from the box's parsed text. Each
 * mouse-down on the calendar or the bottom label writes the selection back to the text box and to
 * Datum. The form closes as soon as it loses activation, or on Return or Escape.
 */
using App.Resources;
using Components;
using System;
using System.Windows.Forms;

namespace Grids
{
    public class DatePickerForm : Form
    {
        private App.Invoicing.ValidatedTextBox textboxDate;
        /// <summary>
        /// The selected date: set by the constructor from parsed text and updated on each
        /// mouse-down.
        /// </summary>
        public DateTime Datum;
        private Label bOk;
        public MonthCalendar Calendar;

        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            // Closing on deactivation means a click outside the popup dismisses it.
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Drops any text selection in the bound text box before closing.
            if (textboxDate != null) textboxDate.SelectionLength = 0;
            base.OnFormClosing(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys key)
        {
            switch (key)
            {
                case Keys.Return:
                case Keys.Escape:
                    Close();
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, key);
            }
            // Returning true marks Return and Escape as handled, so they go no further.
            return true;
        }

        private void MonthCalendar_MouseDown(object sender, MouseEventArgs e)
        {
            // Heute
            if (sender == bOk) Calendar.SelectionStart = DateTime.Now;

            // TextFeld - Wert kann null sein
            if (textboxDate != null) textboxDate.Text = Calendar.SelectionStart.ToShortDateString();

            Datum = Calendar.SelectionStart;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bOk = new System.Windows.Forms.Label();
            this.Calendar = new System.Windows.Forms.MonthCalendar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOk
            // 
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bOk.Font = new System.Drawing.Font(StringTable.e(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bOk.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bOk.Location = new System.Drawing.Point(0, 141);
            this.bOk.Name = StringTable.CachedString2538();
            this.bOk.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.bOk.Size = new System.Drawing.Size(174, 21);
            this.bOk.TabIndex = 13;
            this.bOk.Text = StringTable.CachedString2539();
            this.bOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bOk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MonthCalendar_MouseDown);
            // 
            // Calendar
            // 
            this.Calendar.Location = new System.Drawing.Point(-2, -13);
            this.Calendar.MaxSelectionCount = 1;
            this.Calendar.Name = StringTable.CachedString2540();
            this.Calendar.ShowToday = false;
            this.Calendar.TabIndex = 12;
            this.Calendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MonthCalendar_MouseDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.bOk);
            this.panel1.Controls.Add(this.Calendar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = StringTable.M();
            this.panel1.Size = new System.Drawing.Size(176, 164);
            this.panel1.TabIndex = 14;
            // 
            // DatePickerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(176, 164);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = StringTable.CachedString2541();
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);

        }
        public DatePickerForm()
        {
            InitializeComponent();
            Calendar.MaxSelectionCount = 1;
        }
        public DatePickerForm(App.Invoicing.ValidatedTextBox textboxDate )
        {
            InitializeComponent();
            Calendar.MaxSelectionCount = 1;
            this.textboxDate = textboxDate;
            // On a failed parse, TryParse leaves Datum at DateTime.MinValue and the calendar keeps
            // its default selection.
            if (textboxDate != null) if (System.DateTime.TryParse(textboxDate.Text, out Datum))
                {
                    this.textboxDate = textboxDate;
                    Datum = Calendar.SelectionStart = System.Convert.ToDateTime(this.textboxDate.Text);
                }
        }
    }
}
