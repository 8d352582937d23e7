/*
 * Hosts a rich text box for editing an RTF string and keeps the public RTFValue field as the
 * form's output. The toolbar handlers change the style, colour, font or alignment of the selection
 * and then call UpdateValue, which copies the box's RTF into RTFValue. Escape, the hidden button2
 * and button1 also copy the RTF before the form closes. Because button1 carries DialogResult.OK,
 * every exit path through it ends as OK.
 */
using System.Windows.Forms;
using System;
using App.Core;
using System.Drawing;
using System.Linq;
using App.Text;
using App.Ui;
using Core;
using Entities;

namespace Entities
{
    public class TextEditorForm : HeaderForm
    {
        /// <summary>
        /// Refreshed from RtfBox.Rtf after each formatting change and on each exit path, so it
        /// reflects the last edit even if the box is discarded.
        /// </summary>
        public string RTFValue;
        private Panel panel1;
        private RichTextBox RtfBox;
        new
        private InfoButton alignLeft;
        new
        private InfoButton alignCenter;
        new
        private InfoButton alignRight;
        new
        private InfoButton buttonShowText7;
        new
        private InfoButton buttonShowText6;
        new
        private InfoButton buttonShowText5;
        new
        private InfoButton buttonShowText4;
        new
        private InfoButton buttonShowText3;
        new
        private InfoButton buttonShowText2;
        new
        private InfoButton buttonShowText1;
        new
        private InfoButton buttonShowText9;
        new
        private InfoButton buttonShowText8;
        new private System.ComponentModel.IContainer components = null;
        public TextEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text is loaded only after InitializeComponent, because RtfBox is created there and
        /// is null before that call.
        /// </summary>
        public TextEditorForm(string rtf)
        {
	        CenterToScreen();
	        
	        FormDragHelper.AttachDragging(KopfZeile);

            InitializeComponent();
            RtfBox.Rtf = RTFValue = rtf;
            Invalidate();
        }

        private void BoldClick(object sender, EventArgs e)
        {
            ToggleFontStyle(FontStyle.Bold);
        }
        private void ItalicClick(object sender, EventArgs e)
        {
            ToggleFontStyle(FontStyle.Italic);
        }
        private void UnderlineClick(object sender, EventArgs e)
        {
            ToggleFontStyle(FontStyle.Underline);
        }
        private void StrikeoutClick(object sender, EventArgs e)
        {
            ToggleFontStyle(FontStyle.Strikeout);
        }

        /// <summary>
        /// Tests for the flag by its name in the style's text; for example, "Bold, Italic" contains
        /// "Italic", so XOR clears it and leaves Bold, while a missing flag is added with OR. Any
        /// exception leaves the selection unchanged and RTFValue unsaved.
        /// </summary>
        private void ToggleFontStyle(FontStyle FStyle)
        {
            try
            {
                if (RtfBox.SelectionFont.Style.ToString().Contains(FStyle.ToString()))
                    RtfBox.SelectionFont = new Font(RtfBox.SelectionFont, RtfBox.SelectionFont.Style ^ FStyle);
                else
                    RtfBox.SelectionFont = new Font(RtfBox.SelectionFont, RtfBox.SelectionFont.Style | FStyle);
                UpdateValue();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the same instance it was given, after setting the tab stops and allowing Tab to
        /// be typed into the box.
        /// </summary>
        public RichTextBox ConfigureRichTextBox(RichTextBox rtf, int[] tabs)
        {
            rtf.SelectionTabs = tabs;
            rtf.AcceptsTab = true;
            rtf.Text =

                StringTable.GetText5();

            return rtf;
        }

        /// <summary>
        /// This does nothing on an empty selection, and at most one of the three sender comparisons
        /// matches.
        /// </summary>
        private void AlignClick(object sender, EventArgs e)
        {
            if (RtfBox.SelectedText.Count() == 0)
                return;

            // Alignment is sent as keystrokes, so the text box takes focus before they are sent.
            RtfBox.Focus();
            if (sender as Button == alignCenter)
                SendKeys.SendWait(

                    StringTable.CachedString3668());
            if (sender as Button == alignLeft)
                SendKeys.SendWait(

                    StringTable.CachedString3669());
            if (sender as Button == alignRight)
                SendKeys.SendWait(

                    StringTable.CachedString3670());
            UpdateValue();
        }

        /// <summary>
        /// Reset applies only to a non-empty selection, setting black text and the application's
        /// default font.
        /// </summary>
        private void ResetFormatClick(object sender, EventArgs e)
        {
            if (RtfBox.SelectedText.Count() == 0)
                return;
            RtfBox.SelectionColor = Color.Black;
            RtfBox.SelectionFont = AppSettings.DefaultFontStyle;
            UpdateValue();
        }

        private void ColorClick(object sender, EventArgs e)
        {
            ColorDialog CD = new ColorDialog();
            CD.Color = RtfBox.SelectionColor;
            if (CD.ShowDialog() == DialogResult.OK)
            {
                // An unchanged colour skips UpdateValue, so RTFValue stays as it was.
                if (!CD.Color.Equals(RtfBox.SelectionColor))
                {
                    RtfBox.SelectionColor = CD.Color;
                    UpdateValue();
                }
            }
        }

        private void FontClick(object sender, EventArgs e)
        {
            FontDialog FD = new FontDialog();
            FD.Font = RtfBox.SelectionFont;

            if (FD.ShowDialog() == DialogResult.OK)
            {
                // Font defines no != operator here, so this compares references rather than font
                // values.
                if (FD.Font != RtfBox.SelectionFont)
                {
                    RtfBox.SelectionFont = FD.Font;
                    UpdateValue();
                }
            }
        }

        /// <summary>
        /// Every formatting handler ends here so that RTFValue never lags behind the box.
        /// </summary>
        private void UpdateValue()
        {
            RTFValue = 

            RtfBox.Rtf;
            RtfBox.Refresh();
            Invalidate();
        }

        /// <summary>
        /// Escape saves the RTF and clicks button1 instead of cancelling, so the dialog still
        /// reports OK.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            switch (k)
            {
                case Keys.Escape:
                    RTFValue = 

                    RtfBox.Rtf;
                    button1.PerformClick();
                    return true;
            }
            return base.ProcessCmdKey(ref m, k);
        }

        /// <summary>
        /// button2 is hidden, so this runs only through code; it saves and then forwards to
        /// button1.
        /// </summary>
        private void Button2Click(object sender, EventArgs e)
        {
            RTFValue = 

            RtfBox.Rtf;
            button1.PerformClick();
        }

        private void Button1Click(object sender, EventArgs e)
        {
            RTFValue = 

            RtfBox.Rtf;
        }

        #region

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	    /// <summary>
	    /// The SetChildIndex calls put RtfBox at index 0 and KopfZeile last. Docking handles the
	    /// highest index first, so the header and toolbar take the top rows and the filled box gets
	    /// the rest.
	    /// </summary>
	    private void InitializeComponent()
        {

            this.panel1 = new Panel();
            this.buttonShowText9 = new InfoButton();
            this.alignRight = new InfoButton();
            this.alignCenter = new InfoButton();
            this.alignLeft = new InfoButton();

            this.buttonShowText8 = new InfoButton();
            this.buttonShowText7 = new InfoButton();
            this.buttonShowText6 = new InfoButton();

            this.buttonShowText5 = new InfoButton();
            this.buttonShowText4 = new InfoButton();
            this.buttonShowText3 = new InfoButton();
            this.buttonShowText2 = new InfoButton();
            this.buttonShowText1 = new InfoButton();
            this.RtfBox = new RichTextBox();
            this.KopfZeile.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            KopfZeile.Size = new Size(525, 25);
            button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button1.Location = new System.Drawing.Point(469, 0);
            button1.Click += new EventHandler(Button1Click);
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button2.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button2.Location = new System.Drawing.Point(419, 0);
            button2.Visible = false;
            button2.Click += new EventHandler(Button2Click);
            //
            // panel1
            //
            this.panel1.BackColor = Color.FromArgb(230, 230, 230);
            this.panel1.Controls.Add(this.buttonShowText9);
            this.panel1.Controls.Add(this.alignRight);
            this.panel1.Controls.Add(this.alignCenter);
            this.panel1.Controls.Add(this.alignLeft);

            this.panel1.Controls.Add(this.buttonShowText8);
            this.panel1.Controls.Add(this.buttonShowText7);
            this.panel1.Controls.Add(this.buttonShowText6);

            this.panel1.Controls.Add(this.buttonShowText5);
            this.panel1.Controls.Add(this.buttonShowText4);
            this.panel1.Controls.Add(this.buttonShowText3);
            this.panel1.Controls.Add(this.buttonShowText2);
            this.panel1.Controls.Add(this.buttonShowText1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 27);
            this.panel1.Name =

            StringTable.GetText63();
            this.panel1.Size = new System.Drawing.Size(525, 23);
            this.panel1.TabIndex = 1;
            //
            // buttonShowText9
            //
            this.buttonShowText9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowText9.Dock = DockStyle.Right;
            this.buttonShowText9.FlatAppearance.BorderSize = 0;
            this.buttonShowText9.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText9.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText9.Image = ImageResources.refresh;
            this.buttonShowText9.InfoDelay = 5000;
            this.buttonShowText9.InfoStartMilliSec = 500;
            this.buttonShowText9.InfoText = 

            StringTable.GetText339();
            this.buttonShowText9.Location = new System.Drawing.Point(505, 0);
            this.buttonShowText9.Name =

            StringTable.Text6965();
            this.buttonShowText9.Size = new System.Drawing.Size(20, 23);
            this.buttonShowText9.TabIndex = 9;
            this.buttonShowText9.UseVisualStyleBackColor = true;
            this.buttonShowText9.Click += new System.EventHandler(ResetFormatClick);
            //
            // alignRight
            //
            this.alignRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.alignRight.Dock = DockStyle.Left;
            this.alignRight.FlatAppearance.BorderSize = 0;
            this.alignRight.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.alignRight.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.alignRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignRight.Image = ImageResources.alignright;
            this.alignRight.InfoDelay = 5000;
            this.alignRight.InfoStartMilliSec = 500;
            this.alignRight.InfoText =


            StringTable.Text6966();
            this.alignRight.Location = new System.Drawing.Point(208, 0);
            this.alignRight.Name =

            StringTable.Text6967();
            this.alignRight.Size = new System.Drawing.Size(20, 23);
            this.alignRight.TabIndex = 1;
            this.alignRight.UseVisualStyleBackColor = true;
            this.alignRight.Click += new System.EventHandler(AlignClick);
            //
            // alignCenter
            //
            this.alignCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.alignCenter.Dock = DockStyle.Left;
            this.alignCenter.FlatAppearance.BorderSize = 0;
            this.alignCenter.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.alignCenter.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.alignCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignCenter.Image = ImageResources.aligncenter;
            this.alignCenter.InfoDelay = 5000;
            this.alignCenter.InfoStartMilliSec = 500;
            this.alignCenter.InfoText =

            StringTable.Text6968();
            this.alignCenter.Location = new System.Drawing.Point(188, 0);
            this.alignCenter.Name =

            StringTable.Text6969();
            this.alignCenter.Size = new System.Drawing.Size(20, 23);
            this.alignCenter.TabIndex = 0;
            this.alignCenter.UseVisualStyleBackColor = true;
            this.alignCenter.Click += new System.EventHandler(AlignClick);
            //
            // alignLeft
            //
            this.alignLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.alignLeft.Dock = DockStyle.Left;
            this.alignLeft.FlatAppearance.BorderSize = 0;
            this.alignLeft.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.alignLeft.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.alignLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignLeft.Image = ImageResources.alignleft;
            this.alignLeft.InfoDelay = 5000;
            this.alignLeft.InfoStartMilliSec = 500;
            this.alignLeft.InfoText =

            StringTable.Text6970();
            this.alignLeft.Location = new System.Drawing.Point(168, 0);
            this.alignLeft.Name =

            StringTable.Text6971();
            this.alignLeft.Size = new System.Drawing.Size(20, 23);
            this.alignLeft.TabIndex = 1;
            this.alignLeft.UseVisualStyleBackColor = true;
            this.alignLeft.Click += new System.EventHandler(AlignClick);
            //
            // buttonShowText8
            //
            this.buttonShowText8.Dock = DockStyle.Left;
            this.buttonShowText8.FlatAppearance.BorderSize = 0;
            this.buttonShowText8.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText8.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText8.Image = ImageResources.leer;
            this.buttonShowText8.InfoDelay = 5000;
            this.buttonShowText8.InfoStartMilliSec = 500;
            this.buttonShowText8.InfoText = 

            StringTable.GetText5();
            this.buttonShowText8.Location = new System.Drawing.Point(140, 0);
            this.buttonShowText8.Name =

            StringTable.Text6972();
            this.buttonShowText8.Size = new System.Drawing.Size(28, 23);
            this.buttonShowText8.TabIndex = 8;
            this.buttonShowText8.UseVisualStyleBackColor = true;
            //
            // buttonShowText7
            //
            this.buttonShowText7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowText7.Dock = DockStyle.Left;
            this.buttonShowText7.FlatAppearance.BorderSize = 0;
            this.buttonShowText7.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText7.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText7.Image = ImageResources.color_wheel;
            this.buttonShowText7.InfoDelay = 5000;
            this.buttonShowText7.InfoStartMilliSec = 500;
            this.buttonShowText7.InfoText = 

            StringTable.GetText339();
            this.buttonShowText7.Location = new System.Drawing.Point(120, 0);
            this.buttonShowText7.Name =

            StringTable.Text6973();
            this.buttonShowText7.Size = new System.Drawing.Size(20, 23);
            this.buttonShowText7.TabIndex = 7;
            this.buttonShowText7.UseVisualStyleBackColor = true;
            this.buttonShowText7.Click += new System.EventHandler(ColorClick);
            //
            // buttonShowText6
            //
            this.buttonShowText6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowText6.Dock = DockStyle.Left;
            this.buttonShowText6.FlatAppearance.BorderSize = 0;
            this.buttonShowText6.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText6.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText6.Image = ImageResources.font;
            this.buttonShowText6.InfoDelay = 5000;
            this.buttonShowText6.InfoStartMilliSec = 500;
            this.buttonShowText6.InfoText =

            StringTable.Text6974();
            this.buttonShowText6.Location = new System.Drawing.Point(100, 0);
            this.buttonShowText6.Name =

            StringTable.Text6975();
            this.buttonShowText6.Size = new System.Drawing.Size(20, 23);
            this.buttonShowText6.TabIndex = 6;
            this.buttonShowText6.UseVisualStyleBackColor = true;
            this.buttonShowText6.Click += new System.EventHandler(FontClick);
            //
            // buttonShowText5
            //
            this.buttonShowText5.Dock = DockStyle.Left;
            this.buttonShowText5.FlatAppearance.BorderSize = 0;
            this.buttonShowText5.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText5.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText5.Image = ImageResources.leer;
            this.buttonShowText5.InfoDelay = 5000;
            this.buttonShowText5.InfoStartMilliSec = 500;
            this.buttonShowText5.InfoText = StringTable.GetText5();
            this.buttonShowText5.Location = new System.Drawing.Point(80, 0);
            this.buttonShowText5.Name =

            StringTable.Text6976();
            this.buttonShowText5.Size = new System.Drawing.Size(20, 23);
            this.buttonShowText5.TabIndex = 5;
            this.buttonShowText5.UseVisualStyleBackColor = true;
            //
            // buttonShowText4
            //
            this.buttonShowText4.Dock = DockStyle.Left;
            this.buttonShowText4.FlatAppearance.BorderSize = 0;
            this.buttonShowText4.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText4.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText4.Image = ImageResources.strikeout;
            this.buttonShowText4.InfoDelay = 5000;
            this.buttonShowText4.InfoStartMilliSec = 500;
            this.buttonShowText4.InfoText =

            StringTable.Text6977();
            this.buttonShowText4.Location = new System.Drawing.Point(60, 0);
            this.buttonShowText4.Name =

            StringTable.Text6978();
            this.buttonShowText4.Size = new System.Drawing.Size(20, 23);
            this.buttonShowText4.TabIndex = 4;
            this.buttonShowText4.UseVisualStyleBackColor = true;
            this.buttonShowText4.Click += new System.EventHandler(StrikeoutClick);
            //
            // buttonShowText3
            //
            this.buttonShowText3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowText3.Dock = DockStyle.Left;
            this.buttonShowText3.FlatAppearance.BorderSize = 0;
            this.buttonShowText3.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText3.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText3.Image = ImageResources.underline;
            this.buttonShowText3.InfoDelay = 5000;
            this.buttonShowText3.InfoStartMilliSec = 500;
            this.buttonShowText3.InfoText =

            StringTable.Text6979();
            this.buttonShowText3.Location = new System.Drawing.Point(40, 0);
            this.buttonShowText3.Name =

            StringTable.Text6980();
            this.buttonShowText3.Size = new System.Drawing.Size(20, 23);
            this.buttonShowText3.TabIndex = 3;
            this.buttonShowText3.UseVisualStyleBackColor = true;
            this.buttonShowText3.Click += new System.EventHandler(UnderlineClick);
            //
            // buttonShowText2
            //
            this.buttonShowText2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowText2.Dock = DockStyle.Left;
            this.buttonShowText2.FlatAppearance.BorderSize = 0;
            this.buttonShowText2.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText2.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText2.Image = ImageResources.italic;
            this.buttonShowText2.InfoDelay = 5000;
            this.buttonShowText2.InfoStartMilliSec = 500;
            this.buttonShowText2.InfoText =

            StringTable.Text6981();
            this.buttonShowText2.Location = new System.Drawing.Point(20, 0);
            this.buttonShowText2.Name =

            StringTable.Text6982();
            this.buttonShowText2.Size = new System.Drawing.Size(20, 23);
            this.buttonShowText2.TabIndex = 2;
            this.buttonShowText2.UseVisualStyleBackColor = true;
            this.buttonShowText2.Click += new System.EventHandler(ItalicClick);
            //
            // buttonShowText1
            //
            this.buttonShowText1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowText1.Dock = DockStyle.Left;
            this.buttonShowText1.FlatAppearance.BorderSize = 0;
            this.buttonShowText1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonShowText1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonShowText1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowText1.Image = ImageResources.bold;
            this.buttonShowText1.InfoDelay = 5000;
            this.buttonShowText1.InfoStartMilliSec = 500;
            this.buttonShowText1.InfoText =

            StringTable.Text6983();
            this.buttonShowText1.Location = new System.Drawing.Point(0, 0);
            this.buttonShowText1.Name =

            StringTable.Text6984();
            this.buttonShowText1.Size = new System.Drawing.Size(20, 23);
            this.buttonShowText1.TabIndex = 2;
            this.buttonShowText1.UseVisualStyleBackColor = true;
            this.buttonShowText1.Click += new System.EventHandler(BoldClick);
            //
            // RtfBox
            //
            this.RtfBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RtfBox.Dock = DockStyle.Fill;
            this.RtfBox.Location = new System.Drawing.Point(2, 50);
            this.RtfBox.Name = StringTable.Text6985();
            this.RtfBox.Size = new System.Drawing.Size(525, 440);
            this.RtfBox.TabIndex = 0;
            this.RtfBox.Text = StringTable.GetText5();
            //
            // TextEditorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 492);
            this.Controls.Add(this.RtfBox);
            this.Controls.Add(this.panel1);
            this.Name =



            StringTable.Text6986();
            this.Text =


            StringTable.Text6986();
            this.Controls.SetChildIndex(this.KopfZeile, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.RtfBox, 0);
            this.KopfZeile.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
