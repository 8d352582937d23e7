/*
 * Loads the price rows stored for one address, either sale or purchase prices depending on the
 * flag, into AdressPreisTable when the object is built. ArtikelCode is shared state: ResolvePrice
 * sets it from the incoming row, and every later PreisRow read uses it, so ResolvePrice must run
 * before PreisRow means anything. Each PreisRow read asks the stored procedure for the article's
 * current price row and copies it back into AdressPreisTable. When the user keeps a price that
 * differs from the current one, UpdatePrice changes the cached row and persists the price through
 * a second stored procedure.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;

using App.Resources;
using Grids;
using isNotNull = App.ValueConverter;
using System.Data;

namespace App.Core
{
    public class AddressPriceList
    {
        public enum PriceKeyField
        {
            Artikel = 1,
            Adresse = 2,
            ArtikelGruppe = 3,
            ArtikelMindestWert = 4
        }

        public enum PriceOverrideField { Artikel=1,Adresse=2, ArtikelRabattOverride=3 }

        public int AdressCode;
        private int ArtikelCode;
        public DataTable AdressPreisTable;
        private bool Verkaufspreise = true;

        /// <summary>
        /// Referenztabelle für Artikel (Haupt) und Adress-, Gruppen-, Mindestpreise.
        /// In Preisberechnung übergeben und verglichen.
        /// </summary>
        public AddressPriceList(int _adressCode, bool _verkaufspreise = true)
        {
            Verkaufspreise = _verkaufspreise;
            AdressCode = _adressCode;

            // Both values are written straight into the text; for address 42 with sale prices the
            // filter reads "AdressCode = 42 and isVerkaufspreis=1".
            string sql = string.Format(@"select * from vAdressPreiseALL where AdressCode = {0} and isVerkaufspreis={1}", AdressCode, Verkaufspreise ? 1 : 0);
            AdressPreisTable = AppSettings.Sql.QueryRowOrTable(sql);

        }


        public DataRow PreisRow
        {
            get
            {
                // Every access runs the stored procedure again and merges again, so ResolvePrice's
                // repeated reads each cost one query.
                DataRow row = AppSettings.Sql.QueryValueOrTable<DataRow>($@"exec usp_0_GetArtikelPreise {ArtikelCode} , {AdressCode}, { (Verkaufspreise ? 1 : 0)} ", StringTable.GetString1854());

                //rückschreiben der GetArtikelpreis zu Adressspezifischen DataTable
                MergePriceRow(row, AdressPreisTable.Select("ArtikelCode = "+ArtikelCode).FirstOrDefault());

                return row;
            }
        }
        
        /// <summary>
        /// A null result leaves the cache untouched. A missing article row is added from the new
        /// row's values; an existing one is overwritten column by column by index, so both rows
        /// must share the same column order.
        /// </summary>
        private void MergePriceRow(DataRow newRow, DataRow existedRow)
        {
            if (newRow==null) return;

            if (AdressPreisTable.Select("ArtikelCode = " + ArtikelCode).Length==0) AdressPreisTable.Rows.Add(newRow.ItemArray);
            else
            { 
                for (int i = 0; i < newRow.ItemArray.Length; i++) existedRow[i] = newRow[i];
            }

        }

        /// <summary>
        /// Der Status beeinhaltet das Abrufdatum für den höchsten / und auch den Preis beim Sonderpreis
        /// Deshalb, wenn nur die Preiswerte zurückgegeben werden sollen, muss bei diesem Fall true übergeben werden
        /// </summary>
        public DataRow ResolvePrice(DataRow oldRow, bool _vkPreiseOnly = true)
        {
            // An unreadable or empty ArtikelCode becomes 0, and the price queries then run for
            // article 0.
            ArtikelCode = isNotNull.ConvertTo(oldRow["ArtikelCode"], 0);
            
            // With the default true, the prompt is skipped and the freshly queried row is returned
            // as is.
            if (_vkPreiseOnly) return PreisRow;

            // Equal prices need no decision, so the incoming row is kept without asking.
            if (isNotNull.ToDoubleOrDefault(oldRow["VK_Preis"],0d,10) == isNotNull.ToDoubleOrDefault(PreisRow["VK_Preis"],0d,10)) return oldRow;


            // The message shows the current price first and the taken-over price second; any
            // answer but Yes keeps the incoming row unchanged.
            if (DialogResult.Yes == DialogHelper.AskSaveChangesWithOption(
             "Derzeitiger Preis: " + PreisRow["VK_Preis"]?.ToString() +
             "\nÜbernommener Preis: " + oldRow["VK_Preis"]?.ToString() +
                    "\nPreiswerte auch für die nächsten Positionen verwenden?", StringTable.GetString1858(), 1, StringTable.GetString1859(), StringTable.GetString1860(), false))
            {
                // The price is saved before the row is read again; the row then merged into the
                // cache holds the stored procedure's value, while the returned row carries the
                // taken-over price.
                UpdatePrice(ArtikelCode, isNotNull.ToDoubleOrDefault(oldRow["VK_Preis"],0d,10));
                DataRow row = PreisRow;
                row["VK_Preis"] = oldRow["VK_Preis"];
                return row;
            }

            return oldRow;
        }
        public void UpdatePrice(int _artkielCode, double _vkpreis)
        {
            // The cached row is changed only if the article is already cached, but the price is
            // saved in either case.
            DataRow existedRow = AdressPreisTable.Select("ArtikelCode = " + _artkielCode).FirstOrDefault();
            if (existedRow != null) existedRow["VK_Preis"] = _vkpreis;

            SavePrice(_artkielCode, _vkpreis, null);
        }

        private void SavePrice(int _artkielCode, double _vkpreis, DataRow newRow = null)
        {
            SqlCommand cmd = new SqlCommand(@"exec usp_Create_AdressArtikelpreise @VK_Preis,@ArtikelCode,@AdressCode,@isVKPreis,@Status,@AbrufDatum,@Sonderpreis");
            cmd.Parameters.Add(new SqlParameter("@VK_Preis", _vkpreis));
            cmd.Parameters.Add(new SqlParameter("@ArtikelCode", _artkielCode));
            cmd.Parameters.Add(new SqlParameter("@AdressCode", AdressCode));
            cmd.Parameters.Add(new SqlParameter("@isVKPreis", Verkaufspreise));
            // Without a source row, Status, AbrufDatum and Sonderpreis are sent as database nulls,
            // which is always the case when called from UpdatePrice.
            cmd.Parameters.Add(new SqlParameter("@Status", newRow?["Status"] ?? DBNull.Value));
            cmd.Parameters.Add(new SqlParameter("@AbrufDatum", newRow?["AbrufDatum"] ?? DBNull.Value));
            cmd.Parameters.Add(new SqlParameter("@Sonderpreis", newRow?["Sonderpreis"] ?? DBNull.Value));

            AppSettings.Sql.ExecuteCommand(cmd);
        }
    }
}
