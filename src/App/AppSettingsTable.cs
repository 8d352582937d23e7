/*
 * Exposes one settings row as static typed properties. The row is loaded on first access to Row,
 * cached in a static field and shared by every property. Each getter converts its column through
 * ValueConverter with a fallback of false or 0. Setters work in two ways: the first nine
 * properties only write into the cached row, while ArtikelStartMatchCode and BelegeZahlungsArtCode
 * go through SetValue, which also saves the table. Model is a separate, lazily loaded
 * CompanySettings object that does not use the row.
 */
using System.Data;
using App.Core;
using App.Text;
using Core;
using Entities;

namespace App
{
    public class AppSettingsTable : DataTable
    {
        /// <summary>
        /// Shared by every property and loaded once; it stays cached for the rest of the process
        /// unless the Row setter replaces it.
        /// </summary>
        private static System.Data.DataRow _row;

        /// <summary>
        /// Assigning changes only the cached row; the value reaches the database only when a later
        /// SetValue call or Row assignment saves that row's table.
        /// </summary>
        public static bool AdressArtikelAuswahl
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt740()], false);
            }
            set
            {
                Row[StringTable.StringAt740()] = value;
            }
        }
        public static bool NutzungskontrolleAktiv
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt741()], false);
            }
            set
            {
                Row[StringTable.StringAt741()] = value;
            }
        }
        public static bool AdressRabattAktiv
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt742()], false);
            }
            set
            {
                Row[StringTable.StringAt742()] = value;
            }
        }

        public static bool AdressRabattOverride
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt743()], false);
            }
            set
            {
                Row[StringTable.StringAt743()] = value;
            }
        }

        public static bool ProgrammVersion
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt744()], false);
            }
            set
            {
                Row[StringTable.StringAt744()] = value;
            }
        }

        public static bool DatenbankVersion
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt745()], false);
            }
            set
            {
                Row[StringTable.StringAt745()] = value;
            }
        }

        public static bool RegisterName
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt746()], false);
            }
            set
            {
                Row[StringTable.StringAt746()] = value;
            }
        }

        public static bool RegisterMail
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt747()], false);
            }
            set
            {
                Row[StringTable.StringAt747()] = value;
            }
        }

        public static bool RegisterKey
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt748()], false);
            }
            set
            {
                Row[StringTable.StringAt748()] = value;
            }
        }

        /// <summary>
        /// Unlike the bool setters above, this one persists immediately through SetValue.
        /// </summary>
        public static bool ArtikelStartMatchCode
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(Row[StringTable.StringAt749()], false);
            }
            set
            {
                SetValue(StringTable.StringAt749(), value);
            }
        }
        /// <summary>
        /// The getter passes 0 as the fallback to ToIntOrDefault; the setter saves at once.
        /// </summary>
        public static int BelegeZahlungsArtCode
        {
            get
            {
                return ValueConverter.ToIntOrDefault(Row[StringTable.StringAt750()], 0);
            }
            set
            {
                SetValue(StringTable.StringAt750(), value);
            }
        }

        public static System.Data.DataRow Row
        {
            get
            {
                if (_row == null)
                {
                    // Takes the first row, so the loaded table must hold at least one row. An
                    // empty table throws on Rows[0] and leaves _row null, so the next access tries
                    // the load again.
                    _row = AppState.Sql.LoadTable(StringTable.StringAt751(), StringTable.StringAt752()).Rows[0];
                }
                return _row;
            }
            set
            {
                // The new row becomes the cache before its table is saved, so later getters read
                // from it.
                _row = value;
                AppState.Sql.SaveTable(value.Table, StringTable.StringAt751());
            }
        }

        /// <summary>
        /// DataRow.SetField stores DBNull for a null value. The row's table is then saved, and true
        /// is returned whenever nothing throws.
        /// </summary>
        public static bool SetValue<T>(string column, T value)
        {
            Row.SetField(column, value);
            AppState.Sql.SaveTable(Row.Table, StringTable.StringAt751());
            return true;
        }
        public static CompanySettings model;
        public static CompanySettings Model
        {
            // Loaded on the first read; assigning null makes the next read load it again.
            get => model ?? (model = ListLoader.LoadSingle<CompanySettings>(StringTable.StringAt753()));
            set
            {
                model = value;
            }
        }
    }
}
