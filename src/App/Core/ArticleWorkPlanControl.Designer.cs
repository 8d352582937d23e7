using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Core;
using App.Invoicing;
using App.Ui;

namespace App.Core {
    public partial class ArticleWorkPlanControl {
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// required method for designer support - do not modify 
        /// the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            dgvPlan = new GridView();
            poben = new Panel();
            pRechtsObenInhalt = new Panel();
            tApRtftext = new RichTextField();
            tApName = new ValidatedTextBox();
            lAp = new Label();
            label3 = new Label();
            menuPlan = new ActionMenu();
            bApNeu = new ToolStripMenuItem();
            bApStandard = new ToolStripMenuItem();
            bApUebernehmen = new ToolStripMenuItem();
            ((ISupportInitialize)dgvPlan).BeginInit();
            poben.SuspendLayout();
            pRechtsObenInhalt.SuspendLayout();
            menuPlan.SuspendLayout();
            SuspendLayout();
            // 
            // dgvPlan
            // 
            dgvPlan.AllowUserToAddRows = false;
            dgvPlan.AllowUserToDeleteRows = false;
            dgvPlan.AllowUserToOrderColumns = true;
            dgvPlan.AlternatingRowsDefaultCellStyle = null;
            dgvPlan.BackgroundColor = Color.Silver;
            dgvPlan.BorderStyle = BorderStyle.None;
            dgvPlan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPlan.DefaultCellStyle = null;
            dgvPlan.Dock = DockStyle.Fill;
            dgvPlan.Location = new Point(0, 0);
            dgvPlan.MultiSelect = false;
            dgvPlan.Name = "dgvPlan";
            dgvPlan.ReadOnly = true;
            dgvPlan.RowHeadersVisible = false;
            dgvPlan.RowsDefaultCellStyle = null;
            dgvPlan.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvPlan.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvPlan.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvPlan.SaveVersion = null;
            dgvPlan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPlan.Size = new Size(432, 140);
            dgvPlan.TabIndex = 100;
            dgvPlan.TabStop = false;
            dgvPlan.Tag = "";
            dgvPlan.RowEnter += new DataGridViewCellEventHandler(dgvPlan_RowEnter);
            // 
            // poben
            // 
            poben.Controls.Add(pRechtsObenInhalt);
            poben.Controls.Add(menuPlan);
            poben.Dock = DockStyle.Right;
            poben.Location = new Point(432, 0);
            poben.Name = "poben";
            poben.Size = new Size(481, 140);
            poben.TabIndex = 138;
            // 
            // pRechtsObenInhalt
            // 
            pRechtsObenInhalt.Controls.Add(tApRtftext);
            pRechtsObenInhalt.Controls.Add(tApName);
            pRechtsObenInhalt.Controls.Add(lAp);
            pRechtsObenInhalt.Controls.Add(label3);
            pRechtsObenInhalt.Dock = DockStyle.Fill;
            pRechtsObenInhalt.Location = new Point(0, 24);
            pRechtsObenInhalt.Name = "pRechtsObenInhalt";
            pRechtsObenInhalt.Size = new Size(481, 116);
            pRechtsObenInhalt.TabIndex = 149;
            // 
            // tApRtftext
            // 
            tApRtftext.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tApRtftext.BackgroundColorOnEnter = true;
            tApRtftext.BorderColor = Color.Black;
            tApRtftext.BorderSize = 1;
            tApRtftext.BorderStyle = BorderStyle.None;
            tApRtftext.BStyle = BorderStyle.FixedSingle;
            tApRtftext.FontDefaultStyle = new Font("Microsoft Sans Serif", 9.0F);
            tApRtftext.Location = new Point(111, 34);
            tApRtftext.Name = "tApRtftext";
            tApRtftext.Size = new Size(357, 67);
            tApRtftext.TabIndex = 12;
            tApRtftext.Text = "";
            tApRtftext.UseRTF = true;
            // 
            // tApName
            // 
            tApName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tApName.BorderStyle = BorderStyle.FixedSingle;
            tApName.ForeColor = Color.Black;
            tApName.isRegDescription = "";
            tApName.Location = new Point(111, 14);
            tApName.MaxLength = 250;
            tApName.Name = "tApName";
            tApName.SelectionOnEnter = false;
            tApName.Size = new Size(357, 21);
            tApName.TabIndex = 10;
            tApName.Value = null;
            tApName.ValueAllowNullValue = false;
            tApName.ValueAllowSpace = true;
            tApName.ValueAutoJahreswechsel = false;
            tApName.ValueCurrencyChar = '\0';
            tApName.ValueDescription = null;
            tApName.ValuePlusMinus = false;
            tApName.ValueRegExKey = "";
            tApName.ValueStellenNachKomma = 0;
            tApName.ValueStellenVorKomma = 0;
            tApName.ValueTyp = ValidatedTextBox.ValueKind.None;
            tApName.WochenTag = DayOfWeek.Monday;
            // 
            // lAp
            // 
            lAp.BackColor = Color.Gray;
            lAp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lAp.ForeColor = SystemColors.Control;
            lAp.Location = new Point(13, 14);
            lAp.Name = "lAp";
            lAp.Size = new Size(101, 20);
            lAp.TabIndex = 129;
            lAp.Text = "Name ";
            lAp.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.BackColor = Color.Gray;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = SystemColors.Control;
            label3.Location = new Point(13, 35);
            label3.Name = "label3";
            label3.Size = new Size(101, 20);
            label3.TabIndex = 146;
            label3.Text = "Text";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // menuPlan
            // 
            menuPlan.Items.AddRange(new ToolStripItem[] { bApNeu, bApStandard, bApUebernehmen });
            menuPlan.Linie_Color = Color.SteelBlue;
            menuPlan.LinieFuss_PosY = -2;
            menuPlan.LinieFuss_Visible = false;
            menuPlan.LinieKopf_PosY = 0;
            menuPlan.LinieKopf_Visible = false;
            menuPlan.Location = new Point(0, 0);
            menuPlan.Name = "menuPlan";
            menuPlan.Padding = new Padding(7, 2, 0, 2);
            menuPlan.Size = new Size(481, 24);
            menuPlan.TabIndex = 148;
            menuPlan.Text = "cMenuStrip1";
            // 
            // bApNeu
            // 
            bApNeu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bApNeu.ForeColor = Color.White;
            bApNeu.Image = ImageResources.add18;
            bApNeu.Name = "bApNeu";
            bApNeu.Size = new Size(136, 20);
            bApNeu.Text = "Neuer Arbeitsplan";
            bApNeu.Click += new EventHandler(AddArbeitsplan);
            // 
            // bApStandard
            // 
            bApStandard.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bApStandard.ForeColor = Color.White;
            bApStandard.Image = ImageResources.standard18;
            bApStandard.Name = "bApStandard";
            bApStandard.Size = new Size(211, 20);
            bApStandard.Text = "Aus StandardArbeitspläne * übernehmen";
            bApStandard.Click += new EventHandler(SetStandard);
            // 
            // bApUebernehmen
            // 
            bApUebernehmen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bApUebernehmen.ForeColor = Color.White;
            bApUebernehmen.Image = ImageResources.accept18;
            bApUebernehmen.Name = "bApUebernehmen";
            bApUebernehmen.Size = new Size(107, 20);
            bApUebernehmen.Text = "Übernehmen";
            // 
            // UserControl1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            Controls.Add(dgvPlan);
            Controls.Add(poben);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "UserControl1";
            Size = new Size(913, 140);
            ((ISupportInitialize)dgvPlan).EndInit();
            poben.ResumeLayout(false);
            poben.PerformLayout();
            pRechtsObenInhalt.ResumeLayout(false);
            pRechtsObenInhalt.PerformLayout();
            menuPlan.ResumeLayout(false);
            menuPlan.PerformLayout();
            ResumeLayout(false);

        }
    }
}
