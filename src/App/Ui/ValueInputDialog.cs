/*
 * Small borderless dialog that collects one value in a validating text box. It returns the value
 * through the public Value field with DialogResult OK, or an empty string with Cancel. Enter and
 * Escape are handled in ProcessCmdKey, not by buttons. The rectangle constructor builds its own
 * single text box, typed by InputKind, while the other constructors use the designer layout with a
 * caption label below the box.
 */
using App.Invoicing;
using App.Text;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Ui
{
     public class ValueInputDialog : Form
     {
          private InputKind Input_Type = InputKind.String;
          public string Value;
          public Point Local = new Point();
          private System.ComponentModel.IContainer components = null;
          private ValidatedTextBox tInput;
          private System.Windows.Forms.Label lBemerkung;
          private System.Windows.Forms.Panel panel1;

          public ValueInputDialog()
          {
               InitializeComponent();
          }

          public ValueInputDialog(bool Center = true)
          {
               InitializeComponent();
               CenterToParent();
          }

          public ValueInputDialog(string head, System.Drawing.Size size, bool Center = true)
          {
               InitializeComponent();
               lBemerkung.Text = head;

               // Heights above 40 switch the box to multi-line, so a 300x60 size gives a
               // multi-line box and 300x38 a single line.
               if (size.Height > 40) tInput.Multiline = true;
               Size = new System.Drawing.Size(size.Width, size.Height);
               if (Center) CenterToScreen();
          }

          /// <summary>
          /// Skips InitializeComponent, so the caption label and panel are never created, no Load
          /// handler is attached and the form is not TopMost; the text box alone fills the given
          /// rectangle.
          /// </summary>
          public ValueInputDialog(System.Drawing.Rectangle point, InputKind T)
          {
               this.Input_Type = T;
               this.tInput = new ValidatedTextBox();


               this.SuspendLayout();



               // 
               // tInput
               // 
               this.tInput.ValueAllowSpace = T == InputKind.String;
               this.tInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
               this.tInput.Dock = System.Windows.Forms.DockStyle.Fill;
               this.tInput.ForeColor = System.Drawing.Color.Black;
               // Mail, Int and Double map to validator kinds, with Double allowing four decimal
               // places; spaces are allowed only for String input, and Date is set further down.
               if (T == InputKind.Mail) this.tInput.ValueTyp = ValidatedTextBox.ValueKind.Mail;
               else if (T == InputKind.Int) this.tInput.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
               else if (T == InputKind.Double) { this.tInput.ValueTyp = ValidatedTextBox.ValueKind.Zahl; this.tInput.ValueStellenNachKomma = 4; }
               this.tInput.isRegDescription = "";
               this.tInput.ValueRegExKey = "";
               if (T == InputKind.Date)
               {
                    this.tInput.ValueTyp = ValidatedTextBox.ValueKind.Date;
               }

               this.tInput.Location = new System.Drawing.Point(0, 0);
               this.tInput.Name = StringTable.CachedString3579();
               this.tInput.SelectionOnEnter = false;
               this.tInput.TabIndex = 0;
               this.tInput.Value = null;
               // 
               // ValueInputDialog
               // 
               this.BackColor = System.Drawing.Color.SteelBlue;
               this.Controls.Add(this.tInput);
               this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
               this.KeyPreview = true;
               this.Name = StringTable.CachedString3580();
               this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
               this.Text = StringTable.CachedString3580();
               this.MinimumSize = new System.Drawing.Size(50, 20);
               // Bounds places and sizes the outer window, then ClientSize sets the inner area to
               // the same width and height.
               this.Bounds = point;
               this.ClientSize = new System.Drawing.Size(point.Width, point.Height);

               this.ResumeLayout(false);
               this.PerformLayout();
               this.BringToFront();
          }

          private void ValueInputDialog_Load(object sender, EventArgs e)
          {
               BringToFront();
          }


          protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
          {
               switch (keyData)
               {
                    case Keys.Enter:
                         // For dates, Enter is accepted when the box can format the text as a date
                         // or, failing that, when Convert.ToDateTime parses it. Otherwise the key
                         // goes to the base handler and the dialog stays open.
                         if (Input_Type == InputKind.Date)
                         {
                              if (!tInput.FormatDate(System.EventArgs.Empty))
                              {
                                   try
                                   {
                                        DateTime d1 = System.Convert.ToDateTime(tInput.Text);
                                   }
                                   catch
                                   {
                                        return base.ProcessCmdKey(ref msg, keyData);
                                   }
                              }
                         }
                         Value = tInput.Text;
                         // Setting DialogResult closes a modally shown form; Value holds the raw
                         // text, not a parsed number or date.
                         DialogResult = System.Windows.Forms.DialogResult.OK;
                         break;
                    case Keys.Escape:
                         // Escape clears Value so callers get an empty string together with
                         // Cancel.
                         Value = "";
                         DialogResult = System.Windows.Forms.DialogResult.Cancel;
                         break;

                    default:
                         return base.ProcessCmdKey(ref msg, keyData);
               }
               // Returning true marks Enter and Escape as handled so they go no further.
               return true;
          }

          protected override void Dispose(bool disposing)
          {
               if (disposing && (components != null))
               {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }

          public enum InputKind
          {
               String,
               Mail,
               Int,
               Double,
               Date
          }

          private void InitializeComponent()
          {
               this.lBemerkung = new System.Windows.Forms.Label();
               this.panel1 = new System.Windows.Forms.Panel();
               this.tInput = new ValidatedTextBox();
               this.panel1.SuspendLayout();
               this.SuspendLayout();
               // 
               // lBemerkung
               // 
               this.lBemerkung.AutoSize = true;
               this.lBemerkung.ForeColor = System.Drawing.SystemColors.Control;
               this.lBemerkung.Location = new System.Drawing.Point(3, 3);
               this.lBemerkung.Name = StringTable.CachedString3581();
               this.lBemerkung.Size = new System.Drawing.Size(154, 13);
               this.lBemerkung.TabIndex = 1;
               this.lBemerkung.Text = StringTable.CachedString3582();
               // 
               // panel1
               // 
               this.panel1.Controls.Add(this.lBemerkung);
               this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
               this.panel1.Location = new System.Drawing.Point(0, 19);
               this.panel1.Name = StringTable.GetText63();
               this.panel1.Size = new System.Drawing.Size(156, 19);
               this.panel1.TabIndex = 2;
               // 
               // tInput
               // 
               this.tInput.BindingParameter = null;
               this.tInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
               this.tInput.Dock = System.Windows.Forms.DockStyle.Fill;
               this.tInput.ForeColor = System.Drawing.Color.Black;
               this.tInput.isRegDescription = "";
               this.tInput.Location = new System.Drawing.Point(0, 0);
               this.tInput.Name = StringTable.CachedString3579();
               this.tInput.SelectionOnEnter = false;
               this.tInput.Size = new System.Drawing.Size(156, 20);
               this.tInput.TabIndex = 0;
               this.tInput.Value = null;
               this.tInput.ValueAllowNullValue = false;
               this.tInput.ValueAllowSpace = true;
               this.tInput.ValueAutoJahreswechsel = false;
               this.tInput.ValueCurrencyChar = '€';
               this.tInput.ValueDescription = null;
               this.tInput.ValueMaxDate = new System.DateTime(((long)(0)));
               this.tInput.ValueMinDate = new System.DateTime(((long)(0)));
               this.tInput.ValuePlusMinus = false;
               this.tInput.ValueRegExKey = "";
               this.tInput.ValueStellenNachKomma = 0;
               this.tInput.ValueStellenVorKomma = 0;
               this.tInput.ValueTyp = ValidatedTextBox.ValueKind.None;
               this.tInput.WochenTag = System.DayOfWeek.Monday;
               // 
               // ValueInputDialog
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.BackColor = System.Drawing.Color.SteelBlue;
               this.ClientSize = new System.Drawing.Size(156, 38);
               this.Controls.Add(this.tInput);
               this.Controls.Add(this.panel1);
               this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
               this.KeyPreview = true;
               this.Name = StringTable.CachedString3580();
               this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
               this.Text = StringTable.CachedString3580();
               this.TopMost = true;
               this.Load += new System.EventHandler(this.ValueInputDialog_Load);
               this.panel1.ResumeLayout(false);
               this.panel1.PerformLayout();
               this.ResumeLayout(false);
               this.PerformLayout();
          }
     }
}
