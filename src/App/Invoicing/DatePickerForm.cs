/*
 * A borderless popup that shows a one-date calendar, starts on the date in a DateTextBox, and
 * writes the picked date back to that box and to Datum. Pressing the calendar or the label updates
 * both, and a right click, a press on the label, Return or Escape closes it.
 */
namespace App.Invoicing {
    public class DatePickerForm: System.Windows.Forms.Form {
        public System.DateTime Datum;
        private DateTextBox textboxDate;
        private System.Windows.Forms.Label bOk;
        public System.Windows.Forms.MonthCalendar Calendar;
        private System.ComponentModel.IContainer components=null;
        public DatePickerForm() {
            InitializeComponent();
            Calendar.MaxSelectionCount=1;
        }
        public DatePickerForm(DateTextBox dateBox) {
            InitializeComponent();
            Calendar.MaxSelectionCount=1;
            textboxDate = dateBox;
            // The calendar starts on the box's date only if a box was given and its text parses as
            // a date. Otherwise Datum keeps its default value.
            if ((textboxDate!=null)&&(System.DateTime.TryParse(textboxDate.Text,out Datum))) {
                textboxDate = dateBox;
                Calendar.SelectionStart=Datum=System.Convert.ToDateTime(textboxDate.Text);        
        }}
        /// <summary>
        /// Clears any text selected in the box as the form closes.
        /// </summary>
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e) { if (textboxDate!=null) textboxDate.SelectionLength=0; base.OnFormClosing(e); }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg,System.Windows.Forms.Keys keyData) {
            switch (keyData) {
                case System.Windows.Forms.Keys.RButton:
                case System.Windows.Forms.Keys.Return:
                case System.Windows.Forms.Keys.Escape: Close();break;
                default:     return base.ProcessCmdKey(ref msg,keyData);
            }
            return true;
        }
        /// <summary>
        /// The calendar and the label share this handler, so pressing the label also commits the
        /// current selection before closing.
        /// </summary>
        void OnCalendarMouseDown(object sender,System.Windows.Forms.MouseEventArgs e) {
            if (textboxDate!=null) textboxDate.Text=Calendar.SelectionStart.ToShortDateString();
            Datum=Calendar.SelectionStart;
            if ((e.Button==System.Windows.Forms.MouseButtons.Right)||(sender==bOk)) Close();
        }
        protected override void Dispose(bool disposing) {
            if (disposing&&(components!=null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        void InitializeComponent() {
            bOk = new System.Windows.Forms.Label();
            Calendar = new System.Windows.Forms.MonthCalendar();
            SuspendLayout();
            bOk.BackColor = System.Drawing.Color.White;
            bOk.Font = new System.Drawing.Font(App.Text.StringTable.GetText9(),8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            bOk.ForeColor = System.Drawing.Color.RoyalBlue;
            bOk.Location = new System.Drawing.Point(1,145);
            bOk.Name = App.Text.StringTable.CachedString3458();
            bOk.Size = new System.Drawing.Size(176,28);
            bOk.TabIndex = 13;
            bOk.Text = App.Text.StringTable.CachedString3683();
            bOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            bOk.MouseDown += new System.Windows.Forms.MouseEventHandler(OnCalendarMouseDown);
            Calendar.Location = new System.Drawing.Point(-1,-9);
            Calendar.MaxSelectionCount = 1;
            Calendar.Name = App.Text.StringTable.CachedString3460();
            Calendar.ShowToday = false;
            Calendar.TabIndex = 12;
            Calendar.MouseDown += new System.Windows.Forms.MouseEventHandler(OnCalendarMouseDown);
            AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(176,174);
            Controls.Add(bOk);
            Controls.Add(Calendar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            Name = App.Text.StringTable.CachedString3461();
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ResumeLayout(false);
        }
}}
