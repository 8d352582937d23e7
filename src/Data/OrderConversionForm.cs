/*
 * Shows a sales order and one of its positions read-only, lets the user pick a supplier, and on OK
 * creates a new order with position rows in the database. The constructor stores the order and
 * position, and FillFields copies them into the header boxes. The supplier can be chosen by the
 * label click, by Enter in the number or name box, or through the search dialog; each path ends in
 * ApplySupplier, which sets LieferantAdressCode. OkButton_Click refuses to run while that code is
 * 0. Otherwise it calls CreateOrder, then updates and inserts POSITION rows for the new order and
 * closes with DialogResult OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App.Controls;
using App.Core;
using App.Documents;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Components;
using Grids;
using OrderKind = Entities.ProcessType;
using PositionItem = Entities.OrderPosition;

namespace Data
{
    
    public partial class OrderConversionForm : LicensedForm
    {
       
        private DocumentPosition Position { get; set; }
        private SalesOrder Vorgang { get; set; }
        private SalesOrder Auftrag { get; set; }
        private CustomerAddress Adresse { get; set; }
        /// <summary>
        /// Table names; AusPos is the key of the DS table whose rows OkButton_Click checks before
        /// converting.
        /// </summary>
        private readonly string AusVorgang = "Einkauf";
        private readonly string AusPos = "Position";
        private BindingList<PositionItem> Wandeln { get; set; }
        /// <summary>
        /// Set by OkButton_Click to the id from CreateOrder, so a caller can read it after the
        /// dialog returns OK.
        /// </summary>
        public int NeueVorgangsID;
        /// <summary>
        /// Stays 0 until ApplySupplier reads a code; 0 makes OkButton_Click stop with a message.
        /// </summary>
        private int LieferantAdressCode = 0;
        private CustomDataSet DS { get; set; } = new CustomDataSet("basicPLANDataSet");
        private AddressPriceList Preise;

        public OrderConversionForm(SalesOrder _Vorgang, DocumentPosition _Position)
        {
            Position = _Position;
            Vorgang = _Vorgang;
            // When the order has no Auftrag this stays null, and OkButton_Click writes 0 as the
            // target order id.
            if (_Vorgang.Auftrag != null)
                Auftrag = _Vorgang.Auftrag;
            Adresse = CustomerAddress.FindById(_Vorgang.AdressCode);

            InitializeComponent();

            // In the designer it returns before FillFields and grid binding, which need live
            // entities and data.
            if (DesignTimeHelper.IsDesignMode) return;

            FillFields();

            dgvPos.BindDataSource("Einkauf", PositionItem.Liste, false);

            // When hosted inside another control rather than as its own window, the form's padding
            // is removed.
            if (!TopLevel)
                Padding = new Padding(0);
        }

       
        private void OrderConversionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FillFields()
        {
            tVorbelegNr.Text = Vorgang.VorgangsNr;
            tVorbelegDatum.Text = Vorgang.VorgangsDatum.ToShortDateString();
            tAdrNr.Text = Vorgang.AdressNr;
            tVorbelegArt.Text = OrderKind.FindByTypeCode(Vorgang.VorgangsArtCode).vorgangsArt;
            tAdrName1.Text = Vorgang.Name1;
            tAdrName2.Text = Vorgang.Name2;
            tDispodatum.Text = Vorgang.dispodatum.ToShortDateString();
            // An order without Auftrag shows an empty box instead of throwing.
            tAuftragsNr.Text = Vorgang.Auftrag?.VorgangsNr ?? "";
            tProjektID.Text = Vorgang.ProjektID.ToString();

            tposArtikelNr.Text = Position.ArtikelNr;
            tposArtikeltext.Text = Position.Artikeltext;
            tposDispodatum.Text = Position.dispodatum?.ToShortDateString();
            // "N2" uses the current culture with two decimals, e.g. 12.5 shows as "12,50" under
            // German settings.
            tposMenge.Text = Position.Menge.ToString("N2");
            tposPreis.Text = Position.Preis.ToString("N2");

            tposVorgangsArt.Text = Vorgang.VorgangsArt.vorgangsArt;
            tposVorgangsNr.Text = Vorgang.VorgangsNr;
        }

        private void bGutschriftsartikel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only text-box editors get the key filter; the ArtikelNr combo column's editor is skipped
        /// because the cast yields null.
        /// </summary>
        private void DgvPos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;

            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(Dgv_KeyPressEvent);
            }
        }

        private void Dgv_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            // Separators come from the current culture, so under de-DE the decimal key is "," and
            // "." is rejected.
            System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            // Despite its name, groupSeparator holds the culture's negative sign.
            string groupSeparator = numberFormatInfo.NegativeSign;

            string s = e.KeyChar.ToString();

            // Zahlen erlauben
            if (Char.IsDigit(e.KeyChar))
            {
                // Zahlen ok
            }
            else
            {
                // Nur einen Dezimaltrenner erlauben
                if (s.Equals(decimalSeparator))
                {
                    // A second decimal separator is swallowed, e.g. typing "," into "3,5" has no
                    // effect.
                    if ((sender as TextBox).Text.Contains(s))
                        e.Handled = true;
                }
                else if (s.Equals(groupSeparator))
                {
                    // Nur ein Minus erlauben
                    if ((sender as TextBox).Text.ToCharArray().Count(s1 => s1 == e.KeyChar) > 1)
                        e.Handled = true;
                    // Minus nur am Anfang erlauben
                    if ((sender as TextBox).SelectionStart != 0)
                        e.Handled = true;
                }
                else
                {
                    // Rücktaste erlauben
                    if (e.KeyChar == (char)Keys.Back)
                    {
                        // Backspace passes through, so editing stays possible while every other
                        // non-digit key is suppressed below.
                        return;
                    }
                    //Alle anderen Eingaben unterdrücken.
                    e.Handled = true;
                }
            }
        }

        private void ybtn_AdrNr_Click(object sender, EventArgs e)
        {
            AddressSearchForm Form = new AddressSearchForm(MenuSection.Einkauf, "", "", 0);
            if (DialogResult.OK == Form.ShowDialog())
            {
                // The query only accepts addresses flagged as list supplier and not customer or
                // stock; a code outside that set returns no row.
                if (Form.iAdressCode > 0)
                    ApplySupplier(AppSettings.Sql.QuerySingle<DataRow>($"SELECT ANr,Adresscode,Name1,Name2,Ort from ADRESSEN WHERE AdresseListe=1 AND AdresseKunde=0 AND AdresseLager=0 AND AdresseLieferant=1 AND Adresscode={Form.iAdressCode}"));
            }
        }

        private void Adresse_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TextBox s = sender as TextBox;

                // q closes the "(1=0 " opened in the query, so the clause becomes "(1=0 OR ANr
                // LIKE @0 + '%')": a prefix match on number, or a substring match on Name1.
                string q = s == tAdressNr ? "OR ANr LIKE @0 + '%')" : "OR Name1 LIKE '%' + @0 + '%')";
                string wert = s == tAdressNr ? tAdressNr.Text : tLName1.Text;

                // Starts empty so that when both boxes are blank no query runs and the zero-row
                // branch opens the search.
                DataTable dt = new DataTable("Dummy");
                if (!string.IsNullOrWhiteSpace(tAdressNr.Text+tLName1.Text))
                    dt = AppSettings.Sql.QueryRowOrTable("SELECT ANr,Adresscode,Name1,Name2,Ort from ADRESSEN WHERE AdresseListe=1 AND AdresseKunde=0 AND AdresseLager=0 AND AdresseLieferant=1 AND (1=0 " + q, wert);
                // No match clears the other field and tDispodatum, then opens the search without
                // filters.
                if (dt.Rows.Count == 0)
                {
                    if (s == tAdressNr)
                        tLName1.Text = "";
                    else
                        tAdressNr.Text = "";
                    tDispodatum.Text = "";
                    OpenAddressSearch(s, true);
                }
                else if (dt.Rows.Count == 1)
                {
                    // Exactly one match is applied directly, with no dialog.
                    ApplySupplier(dt.Select().FirstOrDefault());

                }
                else
                {
                    // Several matches open the search prefilled with the current texts.
                    OpenAddressSearch(s, false);
                }

                e.Handled = true;
            }
        }

        private void OpenAddressSearch(TextBox _tb, bool _auswahloeffnen)
        {
            // With _auswahloeffnen true both filters are empty; otherwise the name and number
            // typed so far are passed.
            AddressSearchForm Form = new AddressSearchForm(MenuSection.Einkauf, _auswahloeffnen ? "" : tLName1.Text, _auswahloeffnen ? "" :  tAdressNr.Text, 0);
            if (DialogResult.OK == App.Ui.DraggableForm.ShowFormDialog(Form))
            {
                if (Form.iAdressCode > 0)
                    ApplySupplier(AppSettings.Sql.QuerySingle<DataRow>($"SELECT ANr,Adresscode,Name1,Name2,Ort from ADRESSEN WHERE AdresseListe=1 AND AdresseKunde=0 AND AdresseLager=0 AND AdresseLieferant=1 AND Adresscode={Form.iAdressCode}"));
            }
            else
            {
                // On cancel, the number box clears the name; the name box clears tLiefNrKunde
                // instead.
                if (_tb == tAdressNr)
                    tLName1.Text = "";
                else
                    tLiefNrKunde.Text = "";
                tDispodatum.Text = "";
            }
        }

        private void ApplySupplier(DataRow r)
        {
            // The default 0 means a row without a code leaves no supplier chosen, and OK is
            // refused.
            LieferantAdressCode = DataRowReader.GetValue<int>(r, "AdressCode", 0);
            tAdressNr.Text = DataRowReader.GetValue<string>(r, "ANr", null);
            tLiefNrKunde.Text = DataRowReader.GetValue<string>(r, "Anr2", null);
            tLName1.Text = r.Field<string>("Name1");
        }
        

        private void OkButton_Click(object sender, EventArgs e)
        {
            if(LieferantAdressCode == 0)
            {
                App.Ui.MessageDialogs.Show("Kein Lieferant", StringTable.CachedString3356(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                return;
            }
            // Only rows with PosGeloescht=0 and TypeId other than 5 count; none found shows a
            // message and keeps the form open.
            DataRow[] pos = DS.Tables[AusPos].Select("PosGeloescht=0 AND NOT (TypeId=5)");
            if (pos.Length == 0)
            {
                MessageBox.Show("Nichts umzuwandeln");
                return;
            }

            // radAnfrage checked passes type 1, otherwise 2; the chosen supplier replaces the
            // source address.
            NeueVorgangsID = CreateOrder(
                Vorgang.VorgangsID,
                radAnfrage.Checked ? 1 : 2,
                "",
                LieferantAdressCode);
            // Stamps every position of the new order with the target order id (0 without Auftrag)
            // and the source project.
            AppSettings.Sql.ExecuteStatement($"Update position set PosWandelZielVorgangsID={Auftrag?.VorgangsID ?? 0} ,PosWandelZielPosID = 0,Projekt={Vorgang.ProjektID} where VorgangsID={NeueVorgangsID}", false);
            // Incremented before each insert, so the first row gets 2, the next 3; the value fills
            // both OkZ and Nr.
            int cnt = 1;
            foreach (PositionItem T in Wandeln)
            {
                var a = T.Menge;
                int c = Position.Id;
                var d = T.EKPreis;
                
                cnt++;

                // Each row is copied from the POSITION row whose id is the selected position's Id,
                // overriding text, quantity and price from the item. Quotes are doubled for the
                // SQL literal; numbers use invariant culture so 12,5 is written as 12.5. Source
                // order and position ids are kept in the PosWandelQuelle columns.
                AppSettings.Sql.ExecuteStatement(string.Format("INSERT INTO POSITION(OkZ,VorgangsID,ProjektID,ArtID,ArtikelNr,Artikeltext,Menge,Mwst,Preis," +
                    "StaffelID,EditTime,EditUser,PosKord,PosHinweis,PosZusatz,Nr,Original,Erfasser,AdrNr,PosWandelZielVorgangsID,PosWandelZielPosID,PosWandelQuelleVorgangsID,PosWandelQuellePosID) " +
                    "Select {1},{0},ProjektID,ArtID,ArtikelNr,'{2}',{3},Mwst,{4}," +
                    "StaffelID,EditTime,EditUser,PosKord,PosHinweis,PosZusatz,'{1}',Original,Erfasser,AdrNr,0,0,VorgangsID,{5} FROM POSITION where id={5}",
                    NeueVorgangsID, cnt, T.ArtikelText?.Replace("'", "''"), a.ToString(CultureInfo.InvariantCulture), d.ToString(CultureInfo.InvariantCulture), c), false);
            }

            // Set before Close so a caller using ShowDialog receives OK and can read
            // NeueVorgangsID.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        public int CreateOrder(int _vorgangsid, int _typid, string _adrinfo, int _ziellieferant = 0)
        {
            // INSERT … SELECT copies the source VORGANG row with today's date, the given type and
            // the current user as creator and editor. With a supplier code, e.g. 4711, the format
            // puts "4711 AS " before AdresseID and "0 AS " before RechnungAbweichend, so the new
            // row gets that address and 0; with 0 both columns are copied unchanged.
            AppSettings.Sql.Execute(string.Format("INSERT INTO VORGANG(VorgangsstatusID,VerkaufSichtbar,VorgangsDatum,VorgangsartID,AdresseID,ErfasserID,BearbeiterID,Vertreter,Erfassungstyp,Adressenkategorie,ErfFreiOkURL,Zahlart,Handel,VerwendeRabataufFSumme,AuftragsID,ProjektID,OrgID,RechnungAbweichend) " +
                "SELECT Vorgangsstatus,Verkaufsicht,GETDATE(),{2},{5}AdresseID,{3},{3},Vertreter,Erfassungstyp,Adressenkategorie,ErfFreiOkURL,Zahlart,Handel,VerwendeRabataufFSumme,Auftragsid,ProjektID,OrgID,{0}RechnungAbweichend" +
                " FROM VORGANG where vorgangsid={1}",
                _ziellieferant == 0 ? "" : "0 AS ",
                _vorgangsid,
                _typid,
                AppSettings.UserNr,
                _adrinfo,
                _ziellieferant == 0 ? "" : string.Format("{0} AS ", _ziellieferant)));
            // The returned id comes from a separate scalar query named VK_VorgangBrutto, run after
            // the insert.
            int newvorgangsid = AppSettings.Sql.QueryScalar<int>("VK_VorgangBrutto", null);
            return newvorgangsid;
        }

        private void OrderConversionForm_Load(object sender, EventArgs e)
        {
        }

        private void chkAbwLieferadresse_CheckedChanged(object sender, EventArgs e)
        {
            // The delivery-address panel starts hidden and is shown only while the box is checked.
            pLieferanschrift.Visible = chkAbwLieferadresse.Checked;
        }
    }
}
