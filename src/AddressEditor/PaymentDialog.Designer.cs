using System;
using System.Data;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;

namespace AddressEditor
{
    public class PaymentDialog : BorderlessForm
    {
        private int VorgangsID, Vorgangsartcode;
        private Label lRechNr;
        private Label lReNetto;
        private Label label2;
        private Label lAdresse;
        private CheckBox chkRestzahlung;
        private Label label5;
        private Label label6;
        private Label lRechDate;
        private Label label8;
        private Label label11;
        private double Steuer;
        private double Netto;
        private double BezahltWert = 0;
        private string TZahlungen = StringTable.StringAt607();
        private string TVorgang = StringTable.GetText31();
        private AppDataSet DS = new AppDataSet(StringTable.GetString5756());
        private Label label13;
        private ComboBoxEx cbZahlMethode;
        private DataRowView ZahlCurrent
        {
            get { DS.GetBindingSource(TZahlungen).MoveLast(); return (DataRowView)DS.GetBindingSource(TZahlungen).Current; }
        }
        private DataRow VorgangRow
        {
            get { return DS.Tables[TVorgang].Rows[0]; }
        }
        private Panel panel1;
        private TextBox tNetto;
        private TextBox tMwSt;
        private TextBox tGesamt;
        private TextBox tBezahlt;
        private HelpButton hAllgemeine;
        private Label lBetrag;
        private ValidatedTextBox tBetrag;
        private Label label1;
        private Label label3;
        private ValidatedTextBox tAuszugNr;
        private ValidatedTextBox tZahldatum;
        private Label label4;
        private ValidatedTextBox tBemerkung;
        private Label label7;
        private System.ComponentModel.IContainer components = null;

        public PaymentDialog(int VorgangsID, int Vorgangsartcode)
        {
            InitializeComponent();
            this.VorgangsID = VorgangsID;
            this.Vorgangsartcode = Vorgangsartcode;
            LoadData();
        }

        /// <summary>
        /// Number and name are read with the voucher in LoadData.
        /// </summary>
        public PaymentDialog(int VorgangsID, string vorgangsNr, string name, int Vorgangsartcode) : this(VorgangsID, Vorgangsartcode)
        {
        }

        private void LoadData()
        {
            try
            {
                DS.LoadTable(TVorgang, StringTable.CachedText2719() + VorgangsID.ToString(), true, null, true);
                PaymentMethods.FillCombo(cbZahlMethode, StringTable.CachedString1051());
                DS.LoadTable(TZahlungen, StringTable.GetString5757() + VorgangsID.ToString(), true, null, true);
                foreach (DataRow dr in DS.Tables[TZahlungen].Rows) BezahltWert = BezahltWert + DataRowExtensions2.GetDouble(dr, StringTable.GetString5758(), 0d);
                DataRow dataRow = DS.Tables[TZahlungen].NewRow();
                dataRow[StringTable.GetText104()] = 0;
                dataRow[StringTable.GetText41()] = VorgangsID;
                dataRow[StringTable.GetString5759()] = DateTime.Now.ToShortDateString();
                dataRow[StringTable.StringAt730()] = AppState.UserNr;
                dataRow[StringTable.CachedString1051()] = PaymentMethods.DefaultValue;
                dataRow[StringTable.GetString5760()] = true;
                dataRow[StringTable.GetString5758()] = Math.Round(ValueConverter.ToDoubleOrDefault(VorgangRow[StringTable.GetText160()], 0d, 10) + ValueConverter.ToDoubleOrDefault(VorgangRow[StringTable.CachedString3761()], 0d, 10) - BezahltWert, 2);
                DS.Tables[TZahlungen].Rows.Add(dataRow);
                DS.AddBindings(TZahlungen,
                    new AppDataSet.ControlBinding(tBetrag, StringTable.GetString5758(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.StringAt694(), null),
                    new AppDataSet.ControlBinding(chkRestzahlung, StringTable.GetString5760(), BindableProperty.Checked, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                    new AppDataSet.ControlBinding(tZahldatum, StringTable.GetString5759(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                    new AppDataSet.ControlBinding(cbZahlMethode, StringTable.CachedString1051(), BindableProperty.SelectedValue, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                    new AppDataSet.ControlBinding(tAuszugNr, StringTable.Text4529(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                    new AppDataSet.ControlBinding(tBemerkung, StringTable.Text4297(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
                    );
                DS.GetBindingSource(TZahlungen).MoveLast();

                lAdresse.Text = StringTable.GetString5761() +
                                VorgangRow[StringTable.StringAt572()] +
                                StringTable.GetText238() +
                                (VorgangRow[StringTable.StringAt593()].ToString().Trim().Length > 1 ? VorgangRow[StringTable.StringAt593()] + StringTable.GetText238() : StringTable.GetText5()) +
                                (VorgangRow[StringTable.CachedString1284()].ToString().Trim().Length > 1 ? VorgangRow[StringTable.CachedString1284()] + StringTable.GetText238() : StringTable.GetText5()) +
                                (VorgangRow[StringTable.StringAt595()].ToString().Trim().Length > 1 ? VorgangRow[StringTable.StringAt595()] + StringTable.GetText238() : StringTable.GetText5()) +
                                (VorgangRow[StringTable.CachedString1286()].ToString().Trim().Length > 1 ? VorgangRow[StringTable.CachedString1286()] + StringTable.GetText238() : StringTable.GetText5()) +
                                (VorgangRow[StringTable.StringAt597()].ToString().Trim().Length > 1 ? VorgangRow[StringTable.StringAt597()] + StringTable.GetText16() : StringTable.GetText5()) +
                                (VorgangRow[StringTable.StringAt596()].ToString().Trim().Length > 1 ? VorgangRow[StringTable.StringAt596()] : StringTable.GetText5());
                Steuer = ValueConverter.ToDoubleOrDefault(VorgangRow[StringTable.CachedString3761()], 0d, 2);
                Netto = ValueConverter.ToDoubleOrDefault(VorgangRow[StringTable.GetText160()], 0d, 2);
                tNetto.Text = string.Format(StringTable.MoneyFormat(), Netto);
                tMwSt.Text = string.Format(StringTable.MoneyFormat(), Steuer);
                tGesamt.Text = string.Format(StringTable.MoneyFormat(), Netto + Steuer);
                tBezahlt.Text = string.Format(StringTable.MoneyFormat(), BezahltWert);
                lRechNr.Text = VorgangRow[StringTable.GetText43()].ToString();
                lRechDate.Text = Convert.ToDateTime(VorgangRow[StringTable.GetText44()]).ToString(StringTable.GetText48());
                ZahlCurrent.EndEdit();
                tBetrag.Select();
            }

            catch (Exception ex)
            { MessageBox.Show(StringTable.GetString5762() + ex.ToString()); }

            tBetrag.Leave += (o, u) =>
            {
                if (Math.Round(ValueConverter.ToDoubleOrDefault(VorgangRow[StringTable.GetText160()], 0d, 10) + ValueConverter.ToDoubleOrDefault(VorgangRow[StringTable.CachedString3761()], 0d, 10) - BezahltWert, 2) >
                    ValueConverter.ToDoubleOrDefault(ZahlCurrent[StringTable.GetString5758()], 0d, 10))
                {
                    chkRestzahlung.Checked = false;
                }
            };
        }

        private void tBetrag_KeyUp(object sender, KeyEventArgs e)
        {
            double test = ValueConverter.ToDoubleOrDefault(tBetrag.Text.Replace(StringTable.GetText165(), StringTable.GetText5()).Trim(), 0d, 10);
            if (test > ((Steuer + Netto) - BezahltWert) || test == 0)
            {
                tBetrag.ForeColor = System.Drawing.Color.Crimson;
            }
            else
            {
                tBetrag.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void label13_Click(object sender, EventArgs e)
        {
            PaymentMethods.SelectFromDialog(cbZahlMethode, false);
        }
        private void PaymentDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                double test = Math.Round(ValueConverter.ToDoubleOrDefault(ZahlCurrent[StringTable.GetString5758()], 0d, 10), 2);
                if (test == 0 && BezahltWert < (Steuer + Netto))
                {
                    switch (DialogHelper.ShowConfirmDialog(StringTable.GetString5763(), StringTable.GetString5764(), 2, StringTable.GetString5765(), StringTable.CachedText2698(), false))
                    {
                        case DialogResult.None:
                        case DialogResult.No:
                            return;
                        case DialogResult.Yes:
                            return;
                    }
                }
                if (Convert.ToBoolean(ZahlCurrent[StringTable.GetString5760()]))
                {
                    foreach (DataRow row in DS.Tables[TZahlungen].Rows) row[StringTable.GetString5760()] = 1;
                    VorgangRow[StringTable.CachedString3718()] = 48;
                    VorgangRow[StringTable.StringAt706()] = DBNull.Value;
                }
                if (test > 0 || (BezahltWert == (Steuer + Netto)))
                {
                    DS.SaveTable(TZahlungen, false);
                    DS.SaveTable(TVorgang, false);
                }
                else
                    return;
            }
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
            lRechNr = new System.Windows.Forms.Label();
            lReNetto = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lAdresse = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lRechDate = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            chkRestzahlung = new System.Windows.Forms.CheckBox();
            label11 = new System.Windows.Forms.Label();
            hAllgemeine = new HelpButton();
            cbZahlMethode = new ComboBoxEx();
            label13 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            tNetto = new System.Windows.Forms.TextBox();
            tMwSt = new System.Windows.Forms.TextBox();
            tGesamt = new System.Windows.Forms.TextBox();
            tBezahlt = new System.Windows.Forms.TextBox();
            lBetrag = new System.Windows.Forms.Label();
            tBetrag = new ValidatedTextBox();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            tAuszugNr = new ValidatedTextBox();
            tZahldatum = new ValidatedTextBox();
            label4 = new System.Windows.Forms.Label();
            tBemerkung = new ValidatedTextBox();
            label7 = new System.Windows.Forms.Label();
            Header.SuspendLayout();
            SuspendLayout();
            //
            // Header
            //
            Header.AbstandY = 0;
            Header.HeaderText = StringTable.GetString4065();
            Header.Size = new System.Drawing.Size(618, 27);
            //
            // OkButton
            //
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            OkButton.Location = new System.Drawing.Point(507, 0);
            OkButton.Size = new System.Drawing.Size(51, 27);
            //
            // EscButton
            //
            EscButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            EscButton.FlatAppearance.BorderSize = 0;
            EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            EscButton.Location = new System.Drawing.Point(558, 0);
            //
            // lRechNr
            //
            lRechNr.AutoSize = true;
            lRechNr.Font = new System.Drawing.Font(StringTable.GetText6(), 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lRechNr.Location = new System.Drawing.Point(106, 54);
            lRechNr.Name = StringTable.GetString5766();
            lRechNr.Size = new System.Drawing.Size(86, 16);
            lRechNr.TabIndex = 1;
            lRechNr.Text = StringTable.GetString5767();
            //
            // lReNetto
            //
            lReNetto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lReNetto.BackColor = System.Drawing.Color.DimGray;
            lReNetto.ForeColor = System.Drawing.Color.White;
            lReNetto.Location = new System.Drawing.Point(395, 53);
            lReNetto.Name = StringTable.GetString5768();
            lReNetto.Size = new System.Drawing.Size(93, 18);
            lReNetto.TabIndex = 1;
            lReNetto.Text = StringTable.GetString5769();
            //
            // label2
            //
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label2.BackColor = System.Drawing.Color.DimGray;
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(395, 72);
            label2.Name = StringTable.GetText260();
            label2.Size = new System.Drawing.Size(93, 18);
            label2.TabIndex = 2;
            label2.Text = StringTable.GetString5770();
            //
            // lAdresse
            //
            lAdresse.AutoSize = true;
            lAdresse.BackColor = System.Drawing.Color.Transparent;
            lAdresse.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lAdresse.ForeColor = System.Drawing.Color.Black;
            lAdresse.Location = new System.Drawing.Point(106, 92);
            lAdresse.Name = StringTable.GetString5771();
            lAdresse.Size = new System.Drawing.Size(53, 15);
            lAdresse.TabIndex = 3;
            lAdresse.Text = StringTable.CachedString1784();
            //
            // label5
            //
            label5.BackColor = System.Drawing.Color.DimGray;
            label5.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(19, 53);
            label5.Name = StringTable.GetText69();
            label5.Size = new System.Drawing.Size(78, 18);
            label5.TabIndex = 1;
            label5.Text = StringTable.GetString5767();
            //
            // label6
            //
            label6.BackColor = System.Drawing.Color.DimGray;
            label6.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(19, 72);
            label6.Name = StringTable.GetText67();
            label6.Size = new System.Drawing.Size(78, 18);
            label6.TabIndex = 1;
            label6.Text = StringTable.GetString5772();
            //
            // lRechDate
            //
            lRechDate.AutoSize = true;
            lRechDate.Font = new System.Drawing.Font(StringTable.GetText6(), 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lRechDate.Location = new System.Drawing.Point(106, 72);
            lRechDate.Name = StringTable.GetString5773();
            lRechDate.Size = new System.Drawing.Size(50, 16);
            lRechDate.TabIndex = 1;
            lRechDate.Text = StringTable.GetText47();
            //
            // label8
            //
            label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label8.BackColor = System.Drawing.Color.DimGray;
            label8.ForeColor = System.Drawing.Color.White;
            label8.Location = new System.Drawing.Point(395, 91);
            label8.Name = StringTable.StringAt651();
            label8.Size = new System.Drawing.Size(93, 18);
            label8.TabIndex = 2;
            label8.Text = StringTable.GetString5774();
            //
            // chkRestzahlung
            //
            chkRestzahlung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            chkRestzahlung.AutoSize = true;
            chkRestzahlung.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            chkRestzahlung.Checked = true;
            chkRestzahlung.CheckState = System.Windows.Forms.CheckState.Checked;
            chkRestzahlung.Location = new System.Drawing.Point(185, 190);
            chkRestzahlung.Name = StringTable.GetString5775();
            chkRestzahlung.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkRestzahlung.Size = new System.Drawing.Size(93, 19);
            chkRestzahlung.TabIndex = 30;
            chkRestzahlung.TabStop = false;
            chkRestzahlung.Text = StringTable.GetString5776();
            chkRestzahlung.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            chkRestzahlung.UseVisualStyleBackColor = true;
            //
            // label11
            //
            label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label11.BackColor = System.Drawing.Color.DimGray;
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(395, 110);
            label11.Name = StringTable.StringAt632();
            label11.Size = new System.Drawing.Size(93, 18);
            label11.TabIndex = 2;
            label11.Text = StringTable.GetString5777();
            //
            // hAllgemeine
            //
            hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            hAllgemeine.FlatAppearance.BorderSize = 0;
            hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            hAllgemeine.HilfeDBName = StringTable.GetString5778();
            hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            hAllgemeine.HilfeGlobal_ReadOnly = false;
            hAllgemeine.HilfeKopfzeile = StringTable.GetString5779();
            hAllgemeine.Location = new System.Drawing.Point(433, 5);
            hAllgemeine.Name = StringTable.StringAt777();
            hAllgemeine.Size = new System.Drawing.Size(9, 21);
            hAllgemeine.TabIndex = 121;
            hAllgemeine.TabStop = false;
            hAllgemeine.ToolTipText = null;
            hAllgemeine.UseVisualStyleBackColor = false;
            //
            // cbZahlMethode
            //
            cbZahlMethode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            cbZahlMethode.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            cbZahlMethode.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbZahlMethode.FormattingEnabled = true;
            cbZahlMethode.Location = new System.Drawing.Point(97, 230);
            cbZahlMethode.Name = StringTable.GetString5780();
            cbZahlMethode.Size = new System.Drawing.Size(181, 23);
            cbZahlMethode.TabIndex = 10;
            //
            // label13
            //
            label13.BackColor = System.Drawing.Color.DimGray;
            label13.Cursor = System.Windows.Forms.Cursors.Hand;
            label13.ForeColor = System.Drawing.Color.Gold;
            label13.Location = new System.Drawing.Point(19, 231);
            label13.Name = StringTable.StringAt648();
            label13.Size = new System.Drawing.Size(78, 21);
            label13.TabIndex = 91;
            label13.Text = StringTable.GetString2479();
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label13.Click += new System.EventHandler(this.label13_Click);
            //
            // panel1
            //
            panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Location = new System.Drawing.Point(395, 90);
            panel1.Name = StringTable.GetText63();
            panel1.Size = new System.Drawing.Size(205, 1);
            panel1.TabIndex = 92;
            //
            // tNetto
            //
            tNetto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            tNetto.BackColor = System.Drawing.Color.Silver;
            tNetto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tNetto.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tNetto.ForeColor = System.Drawing.Color.Black;
            tNetto.Location = new System.Drawing.Point(494, 55);
            tNetto.Name = StringTable.NetTextBoxName();
            tNetto.Size = new System.Drawing.Size(103, 14);
            tNetto.TabIndex = 93;
            tNetto.TabStop = false;
            tNetto.Text = StringTable.StringAt708();
            tNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // tMwSt
            //
            tMwSt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            tMwSt.BackColor = System.Drawing.Color.Silver;
            tMwSt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMwSt.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tMwSt.ForeColor = System.Drawing.Color.Black;
            tMwSt.Location = new System.Drawing.Point(494, 73);
            tMwSt.Name = StringTable.GetString5781();
            tMwSt.Size = new System.Drawing.Size(105, 14);
            tMwSt.TabIndex = 93;
            tMwSt.TabStop = false;
            tMwSt.Text = StringTable.GetString2232();
            tMwSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // tGesamt
            //
            tGesamt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            tGesamt.BackColor = System.Drawing.Color.Silver;
            tGesamt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tGesamt.Font = new System.Drawing.Font(StringTable.GetText6(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tGesamt.ForeColor = System.Drawing.Color.Black;
            tGesamt.Location = new System.Drawing.Point(494, 93);
            tGesamt.Name = StringTable.GetString5782();
            tGesamt.Size = new System.Drawing.Size(104, 16);
            tGesamt.TabIndex = 93;
            tGesamt.TabStop = false;
            tGesamt.Text = StringTable.GetString5774();
            tGesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // tBezahlt
            //
            tBezahlt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            tBezahlt.BackColor = System.Drawing.Color.Silver;
            tBezahlt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tBezahlt.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tBezahlt.ForeColor = System.Drawing.Color.Black;
            tBezahlt.Location = new System.Drawing.Point(494, 112);
            tBezahlt.Name = StringTable.GetString5783();
            tBezahlt.Size = new System.Drawing.Size(105, 14);
            tBezahlt.TabIndex = 93;
            tBezahlt.TabStop = false;
            tBezahlt.Text = StringTable.GetString5784();
            tBezahlt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lBetrag
            //
            lBetrag.BackColor = System.Drawing.Color.DimGray;
            lBetrag.ForeColor = System.Drawing.Color.White;
            lBetrag.Location = new System.Drawing.Point(19, 190);
            lBetrag.Name = StringTable.GetString5785();
            lBetrag.Size = new System.Drawing.Size(78, 20);
            lBetrag.TabIndex = 2;
            lBetrag.Text = StringTable.Text4627();
            lBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tBetrag
            //
            tBetrag.ValueAllowSpace = true;
            tBetrag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tBetrag.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tBetrag.ForeColor = System.Drawing.Color.Black;
            tBetrag.ValueTyp = ValidatedTextBox.ValueKind.Money;
            tBetrag.ValueStellenNachKomma = 2;
            tBetrag.Location = new System.Drawing.Point(97, 190);
            tBetrag.Name = StringTable.Text4642();
            tBetrag.SelectionOnEnter = false;
            tBetrag.Size = new System.Drawing.Size(82, 21);
            tBetrag.TabIndex = 4;
            tBetrag.Value = null;
            tBetrag.KeyUp += new System.Windows.Forms.KeyEventHandler(tBetrag_KeyUp);
            //
            // label1
            //
            label1.BackColor = System.Drawing.Color.DimGray;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(19, 211);
            label1.Name = StringTable.GetText73();
            label1.Size = new System.Drawing.Size(78, 19);
            label1.TabIndex = 94;
            label1.Text = StringTable.GetString5786();
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label3
            //
            label3.BackColor = System.Drawing.Color.DimGray;
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(19, 253);
            label3.Name = StringTable.GetText71();
            label3.Size = new System.Drawing.Size(78, 20);
            label3.TabIndex = 95;
            label3.Text = StringTable.GetString5787();
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tAuszugNr
            //
            tAuszugNr.ValueAllowSpace = true;
            tAuszugNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tAuszugNr.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tAuszugNr.ForeColor = System.Drawing.Color.Black;
            tAuszugNr.Location = new System.Drawing.Point(97, 252);
            tAuszugNr.Name = StringTable.GetString5788();
            tAuszugNr.SelectionOnEnter = false;
            tAuszugNr.Size = new System.Drawing.Size(181, 21);
            tAuszugNr.TabIndex = 25;
            tAuszugNr.Value = null;
            //
            // tZahldatum
            //
            tZahldatum.ValueAllowSpace = true;
            tZahldatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tZahldatum.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tZahldatum.ForeColor = System.Drawing.Color.Black;
            tZahldatum.ValueTyp = ValidatedTextBox.ValueKind.Date;
            tZahldatum.Location = new System.Drawing.Point(97, 210);
            tZahldatum.Name = StringTable.GetString5789();
            tZahldatum.SelectionOnEnter = false;
            tZahldatum.Size = new System.Drawing.Size(181, 21);
            tZahldatum.TabIndex = 6;
            tZahldatum.Value = null;
            //
            // label4
            //
            label4.BackColor = System.Drawing.Color.DimGray;
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(293, 190);
            label4.Name = StringTable.StringAt781();
            label4.Size = new System.Drawing.Size(76, 20);
            label4.TabIndex = 97;
            label4.Text = StringTable.GetText49();
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tBemerkung
            //
            tBemerkung.ValueAllowSpace = true;
            tBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tBemerkung.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tBemerkung.ForeColor = System.Drawing.Color.Black;
            tBemerkung.Location = new System.Drawing.Point(369, 190);
            tBemerkung.Multiline = true;
            tBemerkung.Name = StringTable.StringAt799();
            tBemerkung.SelectionOnEnter = false;
            tBemerkung.Size = new System.Drawing.Size(235, 80);
            tBemerkung.TabIndex = 30;
            tBemerkung.Value = null;
            //
            // label7
            //
            label7.BackColor = System.Drawing.Color.DimGray;
            label7.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(19, 91);
            label7.Name = StringTable.StringAt653();
            label7.Size = new System.Drawing.Size(78, 18);
            label7.TabIndex = 3;
            label7.Text = StringTable.CachedString1784();
            //
            // PaymentDialog
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(620, 289);
            Controls.Add(tBemerkung);
            Controls.Add(label4);
            Controls.Add(tZahldatum);
            Controls.Add(tAuszugNr);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(tBezahlt);
            Controls.Add(tGesamt);
            Controls.Add(tMwSt);
            Controls.Add(tNetto);
            Controls.Add(panel1);
            Controls.Add(label13);
            Controls.Add(cbZahlMethode);
            Controls.Add(tBetrag);
            Controls.Add(lBetrag);
            Controls.Add(label7);
            Controls.Add(lAdresse);
            Controls.Add(label11);
            Controls.Add(label8);
            Controls.Add(label2);
            Controls.Add(lReNetto);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(lRechDate);
            Controls.Add(lRechNr);
            Controls.Add(chkRestzahlung);
            ForeColor = System.Drawing.Color.Black;
            Name = StringTable.GetString5790();
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(PaymentDialog_FormClosing);
            Controls.SetChildIndex(chkRestzahlung, 0);
            Controls.SetChildIndex(Header, 0);
            Controls.SetChildIndex(lRechNr, 0);
            Controls.SetChildIndex(lRechDate, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(lReNetto, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(label11, 0);
            Controls.SetChildIndex(lAdresse, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(lBetrag, 0);
            Controls.SetChildIndex(tBetrag, 0);
            Controls.SetChildIndex(cbZahlMethode, 0);
            Controls.SetChildIndex(label13, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(tNetto, 0);
            Controls.SetChildIndex(tMwSt, 0);
            Controls.SetChildIndex(tGesamt, 0);
            Controls.SetChildIndex(tBezahlt, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(tAuszugNr, 0);
            Controls.SetChildIndex(tZahldatum, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(tBemerkung, 0);
            Header.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
