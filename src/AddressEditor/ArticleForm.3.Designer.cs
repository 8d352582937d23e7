using System.Drawing;
using System.Windows.Forms;
using App;
using App.Core;
using App.Invoicing;
using App.Text;
using Core;

namespace AddressEditor
{
    public class ArticleForm : BorderlessForm
    {
        private ArticleBinding Artikel;

        private DocumentTabControl dgv;
        private TabPage tabKopf;
        private TabPage tabArbeitsfolgen;
        private TabPage tabStueckliste;
        private Label lrtfText;
        private ValidatedTextBox tNetto;
        private Label lPreisnetto;
        private RichTextField tArtikeltext;
        private Label lMwSt;
        private ComboBoxEx cbMwSt;
        private RichTextField RtfBemerkung;
        private Label ArtikelBemerkung;
        private Label lAdressNr;
        private ValidatedTextBox tArtikelNr;
        private WorkStepPanel ucArbeitsplan1;
        private PartsListControl stueckliste_UC1;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        public ArticleForm()
        {
            this.InitializeComponent();
        }

        public ArticleForm(int id)
        {
            this.InitializeComponent();
            Artikel = new ArticleBinding(id, false);
        }


        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv = new DocumentTabControl();
            this.tabKopf = new System.Windows.Forms.TabPage();
            this.RtfBemerkung = new RichTextField();
            this.ArtikelBemerkung = new System.Windows.Forms.Label();
            this.lAdressNr = new System.Windows.Forms.Label();
            this.tArtikelNr = new ValidatedTextBox();
            this.lrtfText = new System.Windows.Forms.Label();
            this.tNetto = new ValidatedTextBox();
            this.lPreisnetto = new System.Windows.Forms.Label();
            this.tArtikeltext = new RichTextField();
            this.lMwSt = new System.Windows.Forms.Label();
            this.cbMwSt = new ComboBoxEx();
            this.tabArbeitsfolgen = new System.Windows.Forms.TabPage();
            this.ucArbeitsplan1 = new WorkStepPanel();
            this.tabStueckliste = new System.Windows.Forms.TabPage();
            this.stueckliste_UC1 = new PartsListControl();
            this.Header.SuspendLayout();
            this.dgv.SuspendLayout();
            this.tabKopf.SuspendLayout();
            this.tabArbeitsfolgen.SuspendLayout();
            this.tabStueckliste.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.HeaderText = StringTable.GetString5879();
            this.Header.Size = new System.Drawing.Size(926, 31);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(724, 0);
            this.OkButton.Size = new System.Drawing.Size(109, 31);
            // 
            // EscButton
            // 
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(833, 0);
            this.EscButton.Size = new System.Drawing.Size(93, 31);
            // 
            // dgv
            // 
            this.dgv.Controls.Add(this.tabKopf);
            this.dgv.Controls.Add(this.tabArbeitsfolgen);
            this.dgv.Controls.Add(this.tabStueckliste);
            this.dgv.DisplayStyle = ThemeStyle.VS2010;
            this.dgv.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.dgv.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.DimGray;
            this.dgv.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.dgv.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(99)))), ((int)(((byte)(61)))));
            this.dgv.DisplayStyleProvider.FocusTrack = false;
            this.dgv.DisplayStyleProvider.HotTrack = true;
            this.dgv.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgv.DisplayStyleProvider.Opacity = 1F;
            this.dgv.DisplayStyleProvider.Overlap = 0;
            this.dgv.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
            this.dgv.DisplayStyleProvider.Radius = 4;
            this.dgv.DisplayStyleProvider.ShowTabCloser = false;
            this.dgv.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.dgv.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.dgv.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.dgv.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.dgv.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.dgv.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.dgv.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.dgv.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
            this.dgv.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
            this.dgv.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.HotTrack = true;
            this.dgv.Location = new System.Drawing.Point(1, 32);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.Name = "dgv";
            this.dgv.SelectedIndex = 0;
            this.dgv.Size = new System.Drawing.Size(926, 567);
            this.dgv.TabIndex = 2;
            this.dgv.TabStop = false;
            // 
            // tabKopf
            // 
            this.tabKopf.BackColor = System.Drawing.Color.Silver;
            this.tabKopf.Controls.Add(this.RtfBemerkung);
            this.tabKopf.Controls.Add(this.ArtikelBemerkung);
            this.tabKopf.Controls.Add(this.lAdressNr);
            this.tabKopf.Controls.Add(this.tArtikelNr);
            this.tabKopf.Controls.Add(this.lrtfText);
            this.tabKopf.Controls.Add(this.tNetto);
            this.tabKopf.Controls.Add(this.lPreisnetto);
            this.tabKopf.Controls.Add(this.tArtikeltext);
            this.tabKopf.Controls.Add(this.lMwSt);
            this.tabKopf.Controls.Add(this.cbMwSt);
            this.tabKopf.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabKopf.Location = new System.Drawing.Point(4, 23);
            this.tabKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tabKopf.Name = "tabKopf";
            this.tabKopf.Size = new System.Drawing.Size(918, 540);
            this.tabKopf.TabIndex = 0;
            this.tabKopf.Text = "Kopfdaten";
            // 
            // RtfBemerkung
            // 
            this.RtfBemerkung.BackColor = System.Drawing.Color.White;
            this.RtfBemerkung.BackgroundColorOnEnter = true;
            this.RtfBemerkung.BorderColor = System.Drawing.Color.DimGray;
            this.RtfBemerkung.BorderSize = 1;
            this.RtfBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RtfBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RtfBemerkung.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RtfBemerkung.FontDefaultStyle = new System.Drawing.Font("Verdana", 8.25F);
            this.RtfBemerkung.FontDefaultUseStammSettings = false;
            this.RtfBemerkung.Location = new System.Drawing.Point(108, 183);
            this.RtfBemerkung.Name = "RtfBemerkung";
            this.RtfBemerkung.Size = new System.Drawing.Size(434, 164);
            this.RtfBemerkung.TabIndex = 221;
            this.RtfBemerkung.Tag = "R2";
            this.RtfBemerkung.Text = "";
            this.RtfBemerkung.TextModus = RichTextField.TextMode.Standard;
            this.RtfBemerkung.UseRTF = false;
            // 
            // ArtikelBemerkung
            // 
            this.ArtikelBemerkung.BackColor = System.Drawing.Color.DimGray;
            this.ArtikelBemerkung.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ArtikelBemerkung.ForeColor = System.Drawing.Color.White;
            this.ArtikelBemerkung.Location = new System.Drawing.Point(22, 183);
            this.ArtikelBemerkung.Name = "ArtikelBemerkung";
            this.ArtikelBemerkung.Size = new System.Drawing.Size(86, 19);
            this.ArtikelBemerkung.TabIndex = 223;
            this.ArtikelBemerkung.Text = "Bemerkung";
            // 
            // lAdressNr
            // 
            this.lAdressNr.BackColor = System.Drawing.Color.DimGray;
            this.lAdressNr.ForeColor = System.Drawing.Color.White;
            this.lAdressNr.Location = new System.Drawing.Point(568, 31);
            this.lAdressNr.Name = "lAdressNr";
            this.lAdressNr.Size = new System.Drawing.Size(101, 20);
            this.lAdressNr.TabIndex = 222;
            this.lAdressNr.Tag = "R4B";
            this.lAdressNr.Text = "Artikelnr.";
            this.lAdressNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tArtikelNr
            // 
            this.tArtikelNr.BackColor = System.Drawing.SystemColors.Window;
            this.tArtikelNr.BindingParameter = null;
            this.tArtikelNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tArtikelNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tArtikelNr.Enabled = false;
            this.tArtikelNr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tArtikelNr.ForeColor = System.Drawing.Color.Black;
            this.tArtikelNr.isRegDescription = "";
            this.tArtikelNr.Location = new System.Drawing.Point(669, 31);
            this.tArtikelNr.Name = "tArtikelNr";
            this.tArtikelNr.SelectionOnEnter = false;
            this.tArtikelNr.Size = new System.Drawing.Size(164, 21);
            this.tArtikelNr.TabIndex = 220;
            this.tArtikelNr.TabStop = false;
            this.tArtikelNr.Value = null;
            this.tArtikelNr.ValueAllowNullValue = false;
            this.tArtikelNr.ValueAllowSpace = false;
            this.tArtikelNr.ValueAutoJahreswechsel = false;
            this.tArtikelNr.ValueCurrencyChar = '€';
            this.tArtikelNr.ValueDescription = "Artikelnummer";
            this.tArtikelNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tArtikelNr.ValueMinDate = new System.DateTime(((long)(0)));
            this.tArtikelNr.ValuePlusMinus = false;
            this.tArtikelNr.ValueRegExKey = "ArtNr";
            this.tArtikelNr.ValueStellenNachKomma = 0;
            this.tArtikelNr.ValueStellenVorKomma = 0;
            this.tArtikelNr.ValueTyp = ValidatedTextBox.ValueKind.RegExKey;
            this.tArtikelNr.WochenTag = System.DayOfWeek.Monday;
            // 
            // lrtfText
            // 
            this.lrtfText.BackColor = System.Drawing.Color.DimGray;
            this.lrtfText.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.lrtfText.Location = new System.Drawing.Point(22, 31);
            this.lrtfText.Name = "lrtfText";
            this.lrtfText.Size = new System.Drawing.Size(86, 21);
            this.lrtfText.TabIndex = 215;
            this.lrtfText.Tag = "R2";
            this.lrtfText.Text = "Artikeltext";
            // 
            // tNetto
            // 
            this.tNetto.BackColor = System.Drawing.Color.White;
            this.tNetto.BindingParameter = null;
            this.tNetto.BorderColor = System.Drawing.Color.DarkGray;
            this.tNetto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tNetto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tNetto.ForeColor = System.Drawing.Color.Black;
            this.tNetto.isRegDescription = "";
            this.tNetto.Location = new System.Drawing.Point(669, 51);
            this.tNetto.Name = "tNetto";
            this.tNetto.SelectionOnEnter = false;
            this.tNetto.Size = new System.Drawing.Size(164, 21);
            this.tNetto.TabIndex = 214;
            this.tNetto.Text = "0,00 €";
            this.tNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tNetto.Value = null;
            this.tNetto.ValueAllowNullValue = false;
            this.tNetto.ValueAllowSpace = true;
            this.tNetto.ValueAutoJahreswechsel = false;
            this.tNetto.ValueCurrencyChar = '€';
            this.tNetto.ValueDescription = null;
            this.tNetto.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tNetto.ValueMinDate = new System.DateTime(((long)(0)));
            this.tNetto.ValuePlusMinus = false;
            this.tNetto.ValueRegExKey = "";
            this.tNetto.ValueStellenNachKomma = 0;
            this.tNetto.ValueStellenVorKomma = 0;
            this.tNetto.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tNetto.WochenTag = System.DayOfWeek.Monday;
            // 
            // lPreisnetto
            // 
            this.lPreisnetto.BackColor = System.Drawing.Color.DimGray;
            this.lPreisnetto.ForeColor = System.Drawing.Color.White;
            this.lPreisnetto.Location = new System.Drawing.Point(568, 52);
            this.lPreisnetto.Name = "lPreisnetto";
            this.lPreisnetto.Size = new System.Drawing.Size(101, 19);
            this.lPreisnetto.TabIndex = 217;
            this.lPreisnetto.Text = "Nettopreis";
            this.lPreisnetto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tArtikeltext
            // 
            this.tArtikeltext.BackColor = System.Drawing.Color.White;
            this.tArtikeltext.BackgroundColorOnEnter = true;
            this.tArtikeltext.BorderColor = System.Drawing.Color.Gray;
            this.tArtikeltext.BorderSize = 1;
            this.tArtikeltext.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tArtikeltext.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tArtikeltext.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tArtikeltext.FontDefaultStyle = new System.Drawing.Font("Verdana", 8.25F);
            this.tArtikeltext.FontDefaultUseStammSettings = false;
            this.tArtikeltext.Location = new System.Drawing.Point(108, 31);
            this.tArtikeltext.Name = "tArtikeltext";
            this.tArtikeltext.Size = new System.Drawing.Size(434, 146);
            this.tArtikeltext.TabIndex = 213;
            this.tArtikeltext.Tag = "R2";
            this.tArtikeltext.Text = "";
            this.tArtikeltext.TextModus = RichTextField.TextMode.Standard;
            this.tArtikeltext.UseRTF = false;
            // 
            // lMwSt
            // 
            this.lMwSt.BackColor = System.Drawing.Color.DimGray;
            this.lMwSt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lMwSt.ForeColor = System.Drawing.Color.Gold;
            this.lMwSt.Location = new System.Drawing.Point(568, 72);
            this.lMwSt.Name = "lMwSt";
            this.lMwSt.Size = new System.Drawing.Size(101, 22);
            this.lMwSt.TabIndex = 218;
            this.lMwSt.Text = "MwSt";
            this.lMwSt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbMwSt
            // 
            this.cbMwSt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMwSt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbMwSt.BorderColor = System.Drawing.Color.DimGray;
            this.cbMwSt.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbMwSt.DisplayMember = "eintrag";
            this.cbMwSt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbMwSt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMwSt.FormattingEnabled = true;
            this.cbMwSt.Location = new System.Drawing.Point(669, 71);
            this.cbMwSt.Name = "cbMwSt";
            this.cbMwSt.Size = new System.Drawing.Size(164, 23);
            this.cbMwSt.TabIndex = 216;
            this.cbMwSt.TabStop = false;
            this.cbMwSt.ValueMember = "eintrag";
            // 
            // tabArbeitsfolgen
            // 
            this.tabArbeitsfolgen.BackColor = System.Drawing.Color.Silver;
            this.tabArbeitsfolgen.Controls.Add(this.ucArbeitsplan1);
            this.tabArbeitsfolgen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabArbeitsfolgen.Location = new System.Drawing.Point(4, 23);
            this.tabArbeitsfolgen.Margin = new System.Windows.Forms.Padding(0);
            this.tabArbeitsfolgen.Name = "tabArbeitsfolgen";
            this.tabArbeitsfolgen.Size = new System.Drawing.Size(918, 540);
            this.tabArbeitsfolgen.TabIndex = 1;
            this.tabArbeitsfolgen.Text = "Arbeitsfolgen";
            // 
            // ucArbeitsplan1
            // 
            this.ucArbeitsplan1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucArbeitsplan1.Location = new System.Drawing.Point(0, 3);
            this.ucArbeitsplan1.Name = "ucArbeitsplan1";
            this.ucArbeitsplan1.Size = new System.Drawing.Size(922, 537);
            this.ucArbeitsplan1.TabIndex = 0;
            // 
            // tabStueckliste
            // 
            this.tabStueckliste.BackColor = System.Drawing.Color.Silver;
            this.tabStueckliste.Controls.Add(this.stueckliste_UC1);
            this.tabStueckliste.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabStueckliste.Location = new System.Drawing.Point(4, 23);
            this.tabStueckliste.Margin = new System.Windows.Forms.Padding(0);
            this.tabStueckliste.Name = "tabStueckliste";
            this.tabStueckliste.Size = new System.Drawing.Size(918, 540);
            this.tabStueckliste.TabIndex = 2;
            this.tabStueckliste.Text = "Stückliste";
            // 
            // stueckliste_UC1
            // 
            this.stueckliste_UC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.stueckliste_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stueckliste_UC1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.stueckliste_UC1.Location = new System.Drawing.Point(0, 0);
            this.stueckliste_UC1.Name = "stueckliste_UC1";
            this.stueckliste_UC1.Size = new System.Drawing.Size(918, 540);
            this.stueckliste_UC1.TabIndex = 0;
            // 
            // ArticleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 600);
            this.Controls.Add(this.dgv);
            this.Name = "Artikel";
            this.Text = "Artikel";
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Header.ResumeLayout(false);
            this.dgv.ResumeLayout(false);
            this.tabKopf.ResumeLayout(false);
            this.tabKopf.PerformLayout();
            this.tabArbeitsfolgen.ResumeLayout(false);
            this.tabStueckliste.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
