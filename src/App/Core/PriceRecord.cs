using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using App.Business;
using App.Text;
using App.Ui;

namespace App.Core
{
    /// <summary>
    /// Preisfindung für eine Adresse
    /// </summary>
    public class PriceRecord
    {
        public int AdressCode; // Adress Code
        int ArtikelCode; // Artikel Code
        public DataTable AdressPreisTable; // Alle Spaltenwerte der Preis Tabelle
        bool Verkaufspreise; // wenn false, ist es ein Einkaufspreis

        /// <summary>
        /// Only the enum values are shown here. Their numbers must match whatever data stores them.
        /// </summary>
        public enum PriceLevel { Artikel = 1, Adresse = 2, ArtikelGruppe = 3, ArtikelMindestWert = 4 }
        public enum PriceSource { Artikel = 1, Adresse = 2, ArtikelRabattOverride = 3 }


        /// <summary>
        /// Preisfindung in der Preis Tabelle
        /// </summary>
        /// <param name="AdressCode">Kunden Code</param>
        /// <param name="Verk">Verkaufspreis: ja / nein</param>
        public PriceRecord(int AdressCode, bool Verk = true)
        {
            this.Verkaufspreise = Verk;
            this.AdressCode = AdressCode;
            {
                // The bool is formatted as 1 or 0 in the SQL text.
                string Qry = string.Format("SELECT * FROM [View_PreislisteAdressartikel] WHERE (AdressCode = {0}) " +
                 "and IsVerkaufspreis = {1}", AdressCode, Verkaufspreise ? 1 : 0);
                // This holds every cached price row for this address and price direction. The
                // other members look up and patch rows here by article code.
                AdressPreisTable = AppState.Sql.QueryRowOrTable(Qry, "Kun_Pre");
            }
        }

        /// <summary> PreisRow ist die View anhand des Kunden Codes </summary>
        public DataRow PreisRow
        {
            get
            {
                // Each read of this property runs the stored procedure again and refreshes the
                // cache. Repeated reads therefore each cost a database call.
                DataRow PreisRow = AppState.Sql.QueryValueOrTable<DataRow>("exec Kun_PreisFindung " + ArtikelCode.ToString() + " ," + AdressCode.ToString() + " ," + (Verkaufspreise ? 1:0).ToString() + StringTable.GetText40(), "ArtikelPreis");
                CheckAndUpgradePreisCache(PreisRow, AdressPreisTable.Select(StringTable.GetText101() + ArtikelCode).FirstOrDefault());
                return PreisRow;
            }
        }



        
        #region CacheManagement
        private void CheckAndUpgradePreisCache(DataRow preisRow, DataRow cacheRow)
        {
            if (preisRow == null) return;
            // A row is added when the cache has none for this article. Otherwise the row is
            // overwritten column by column, by position, so the procedure's result and the cache
            // table must share the same column order.
            if(AdressPreisTable.Select(StringTable.GetText101() + ArtikelCode).Length == 0)
                AdressPreisTable.Rows.Add(preisRow.ItemArray);
            else for (int i= 0; i < preisRow.ItemArray.Length ;i++)
                     cacheRow[i] = preisRow[i];
        }
        #endregion

        public DataRow ResolvePrice(DataRow ArtikelRow, bool UsePreisGruppePreis = true)
        {
            // This sets the article used by PreisRow, so it must run before any PreisRow read
            // below.
            ArtikelCode = ValueConverter.ToIntOrDefault(ArtikelRow["ArtikelCode"], 0);

            if (UsePreisGruppePreis)
                return PreisRow;

            {
                // The two prices are compared after conversion with a precision argument of 10.
                // Small differences may still count as a deviation.
                if (ValueConverter.ToDoubleOrDefault(ArtikelRow["PreisEkNetto"], 0.0, 10) != ValueConverter.ToDoubleOrDefault(PreisRow["PreisEkNetto"], 0.0, 10))
                {
                    // 6 is the Yes result in the Windows dialog result numbering.
                    if ((int)DialogHelper.ShowConfirmDialog("der Artikelpreis weicht vom Grundpreis ab " +
                                               "des Kunden! Der Artikelpreis beträgt EUR " + PreisRow["PreisEkNetto"]?.ToString()
                                               + " ihr Einkaufspreis " + ArtikelRow["PreisEkNetto"]?.ToString() + "" +
                                               "Nettopreis. Wollen sie den Grundpreis überschreiben? ", "Preisprüfung", 1, "Ja", "Nein", false) == 6)
                    {
                        // The stored override receives the article price.
                        UpdatePrice(ArtikelCode, ValueConverter.ToDoubleOrDefault(ArtikelRow["PreisEkNetto"], 0.0, 10));

                        // PreisRow runs a fresh query on each read, so the row is read once and
                        // the same object is updated and returned.
                        DataRow resultRow = PreisRow;
                        resultRow["PreisEkNetto"] = ArtikelRow["PreisEkNetto"];
                        return resultRow;
                    }
                    else
                    {
                        return ArtikelRow;
                    }
                }
            }

            return ArtikelRow;
        }

        /// <summary>
        /// Setzt den Einkaufspreis im Preis-Cache und übernimmt ihn in die Datenbank.
        /// </summary>
        /// <param name="ArtikelCode">Artikel Code</param>
        /// <param name="EkPreisNetto">Netto-Einkaufspreis</param>
        public void UpdatePrice(int ArtikelCode, double EkPreisNetto)
        {
            DataRow cacheRow = AdressPreisTable.Select(StringTable.GetText101() + ArtikelCode).FirstOrDefault();
            if (cacheRow != null) cacheRow["PreisEkNetto"] = EkPreisNetto;
            CreateNeueAnforderung(ArtikelCode, EkPreisNetto, null);
        }

        /// <summary>
        /// Schreibt den Preis als kundenbezogenen Artikelpreis in die Datenbank.
        /// </summary>
        /// <param name="ArtikelCode">Artikel Code</param>
        /// <param name="EkPreisNetto">Netto-Einkaufspreis</param>
        /// <param name="preisRow">Zeile mit den Preisgruppenwerten, ohne Zeile werden leere Werte übergeben</param>
        private void CreateNeueAnforderung(int ArtikelCode, double EkPreisNetto, DataRow preisRow = null)
        {
            // The command carries no connection or command type here; AppState.Sql.B is expected
            // to supply them.
            SqlCommand m = new SqlCommand("Kun_ArtikelPreisOverride ");
            m.Parameters.Add(new SqlParameter("@PreisEkNetto", EkPreisNetto));
            m.Parameters.Add(new SqlParameter("@ArtikelCode", ArtikelCode));
            m.Parameters.Add(new SqlParameter(StringTable.CachedString1091(), AdressCode));
            m.Parameters.Add(new SqlParameter("@IsVerkaufspreis", Verkaufspreise));
            // Without a row, the three price-group parameters are sent as DBNull.
            m.Parameters.Add(new SqlParameter("@PreisKundenartikel", preisRow != null ? preisRow["PreisKundenartikel"] : DBNull.Value));
            m.Parameters.Add(new SqlParameter("@IsArtikelkategorieArtikel", preisRow != null ? preisRow["IsArtikelkategorieArtikel"] : DBNull.Value));
            m.Parameters.Add(new SqlParameter("@KundenPreisGruppe", preisRow != null ? preisRow["KundenPreisGruppe"] : DBNull.Value));

            AppState.Sql.ExecuteCommand(m);
        }
    }
}
