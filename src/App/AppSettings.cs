/*
 * Stores application-wide settings as rows of one key/value table held in a lazily loaded
 * AppDataSet, and exposes each setting as a static property plus a WinForms event handler that
 * writes a control's state back into it. Most getters go through GetValue, which looks the key up,
 * creates the row with the property's default when it is missing, and converts the stored value to
 * the default's type. Most setters go through SetValue, which adds or updates the row and then has
 * Save write the whole table back. A few settings cache their value in a static field (the RTF
 * font, the colour theme, the two search start modes), so the table is not read again once a
 * usable value is cached. The two search-result limits go through UserSettings instead, and folder
 * settings are picked with FolderBrowserDialog handlers that also update the calling control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using Core;
using static App.Business.StringExtensions;
using static App.ValueConverter;
using static System.Diagnostics.Process;
using DayOfWeek = System.DayOfWeek;
using Font = System.Drawing.Font;

namespace App.Core
{
    public static partial class AppSettings
    {
        /// <summary>
        /// Backing store for DS; stays null until the first access of DS loads it, and can be
        /// replaced through the DS setter.
        /// </summary>
        private static AppDataSet _ds;
        /// <summary>
        /// Name of the single table that holds all these settings; DS, SettingTable and every save
        /// refer to it.
        /// </summary>
        static string TableName = StringTable.CachedString1019();

        /// <summary>
        /// Loads the data set on first use by creating it and calling LoadTable for TableName with
        /// a query text built from a cached string plus the table name. Every read and write below
        /// passes through here, so the first setting access pays for the load.
        /// </summary>
        private static AppDataSet DS
        {
            get
            {
                if (_ds == null)
                {
                    _ds = new AppDataSet(StringTable.CachedString1019());
                    _ds.LoadTable(TableName, StringTable.CachedString1020() + TableName, true, null, true);
                }
                return _ds;
            }

            // Assigning null makes the next access of DS reload the table from the database.
            set { _ds = value; }
        }

        /// <summary>
        /// Looked up by name on each access, so it always follows whatever data set DS currently
        /// holds.
        /// </summary>
        static DataTable SettingTable => DS.Tables[TableName];

        /// <summary>
        /// Writes one key's value and numeric column into the table, then saves the whole table.
        /// Passing GetText5() as the key skips the row update; SetValue uses this to get a save
        /// without a second write.
        /// </summary>
        static void Save(string q = "", string r = "", int s = 0)
        {
            if (q != StringTable.GetText5())
            {
                // The key is spliced between two fixed strings to form a DataTable.Select filter;
                // if a key occurs in several rows, only the first match is read or changed.
                var t = SettingTable.Select(StringTable.StringAt729() + q + StringTable.GetText393())
                    .FirstOrDefault();
                // A new row gets its values in column order: a fixed first value, the key, the
                // value, the numeric column s and a null fifth column.
                if (t == null)
                    SettingTable.Rows.Add(StringTable.StringAt817(), q, r, s, DBNull.Value);
                else
                {
                    t[StringTable.StringAt479()] = r;
                    t[StringTable.StringAt732()] = s;
                }
            }

            // Runs on every call, whether or not a row was touched.
            DS.SaveTable(TableName, false);
        }

        /// <summary>
        /// Adds or updates the row for key q with value r and numeric column s. The extra value t
        /// only reaches the fifth column of a newly created row; an existing row keeps what it had
        /// there.
        /// </summary>
        static void SetValue<T>(string q, T r, int s, object t = null)
        {
            var u = SettingTable.Select(StringTable.StringAt729() + q + StringTable.GetText393()).FirstOrDefault();
            if (u == null)
                SettingTable.Rows.Add(StringTable.StringAt817(), q, r, s, t == null ? DBNull.Value : t);
            else
            {
                u[StringTable.StringAt479()] = r;
                u[StringTable.StringAt732()] = s;
            }

            // Using GetText5() as the key makes Save skip its own row update and only call
            // SaveTable.
            Save(StringTable.GetText5(), StringTable.GetText5());
        }

        /// <summary>
        /// Reads the setting for key q, with r serving both as the default and as the type to
        /// convert to. When the current process name contains a cached string, or the connection
        /// lacks the DataBase flag, it returns null without touching the table, so an unboxing cast
        /// such as (bool) in a caller throws in that case.
        /// </summary>
        static object GetValue<T>(string q, T r, int s, string t = "")
        {
            if (GetCurrentProcess().ProcessName.ToLower().Contains(StringTable.CachedString1021())) return null;
            if (!Core.Program.Connect.Status.HasFlag(ConnectionFlags.DataBase)) return null;

            var u = SettingTable.Select(StringTable.StringAt729() + q + StringTable.GetText393())
                .FirstOrDefault();

            // A missing key is created on first read with default r, numeric column s and extra
            // value t, so reading a setting also persists its default. Example: the first read of
            // DruckBackGroundDefault adds a row holding false and 0 and returns false.
            if (u == null)
            {
                SetValue(q, r, s, t);
                return r;
            }

            // The runtime type of the default picks the conversion: a stored text 1 read with the
            // int default 50 comes back as the int 1 through Convert.ToInt32. A stored value that
            // does not convert makes Convert throw out of this method.
            if (r is bool)
                return Convert.ToBoolean(u[StringTable.StringAt479()]);
            if (r is int)
                return Convert.ToInt32(u[StringTable.StringAt479()]);
            if (r is double)
                return Convert.ToDouble(u[StringTable.StringAt479()]);
            if (r is string)
                return u[StringTable.StringAt479()].ToString();

            // For any other default type the default itself is returned and the stored value is
            // ignored.
            return r;
        }

        /// <summary>
        /// Cached font; once it is set, the getter neither reads the table nor deserializes again.
        /// </summary>
        static Font _defaultRtfFont;

        public static Font DefaultRtfFont
        {
            get
            {
                if (_defaultRtfFont == null)
                {
                    // Looks the font row up with its own fixed filter instead of GetValue, so a
                    // missing row is not created and the process and connection checks are
                    // skipped.
                    var row = SettingTable?.Select(StringTable.CachedString1022())
                        .FirstOrDefault();
                    // Stored values shorter than ten characters are not deserialized. The font
                    // then falls back to the default text font.
                    if (row != null && row[StringTable.StringAt479()].ToString().Length >= 10)
                        _defaultRtfFont = DeserializeFont(row[StringTable.StringAt479()].ToString());
                }

                // The fallback is a 9-point regular font named by GetText6(); it is cached as
                // well, so the table is not consulted again during this run.
                return _defaultRtfFont ?? (_defaultRtfFont = new Font(StringTable.GetText6(), 9, FontStyle.Regular));
            }

            set
            {
                _defaultRtfFont = value;
                // Writes straight to the database with an SQL text that embeds the Base64 string
                // between two cached fragments. The loaded settings table is not updated; later
                // reads return the cache set on the line above.
                AppState.Sql.Execute(StringTable.CachedString1023() + SerializeFont(value) + StringTable.CachedString1024(), false);
            }
        }

        /// <summary>
        /// Serializes the font with BinaryFormatter and returns the bytes as Base64, the form that
        /// DeserializeFont reads back.
        /// </summary>
        static string SerializeFont(Font q)
        {
            var r = new BinaryFormatter();
            using (var s = new MemoryStream())
            {
                r.Serialize(s, q);
                // Rewinds the stream after writing so the whole content is copied into the array.
                s.Position = 0;
                var t = new byte[s.Length];
                s.Read(t, 0, t.Length);
                s.Close();
                return Convert.ToBase64String(t, 0, t.Length);
            }
        }

        /// <summary>
        /// Reverses SerializeFont: Base64 text to bytes to a Font. Malformed Base64 throws
        /// FormatException, and a stream naming other types throws SerializationException; both
        /// escape through the DefaultRtfFont getter.
        /// </summary>
        static Font DeserializeFont(string q)
        {
            var r = Convert.FromBase64String(q);
            using (var s = new MemoryStream(r))
            {
                var t = new BinaryFormatter { Binder = new FontBinder() };
                var u = (Font) t.Deserialize(s);
                s.Close();
                return u;
            }
        }

        /// <summary>
        /// Limits the types that deserialization may create to the three that a serialized Font
        /// refers to.
        /// </summary>
        sealed class FontBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type names are compared with the full names of Font, FontStyle and GraphicsUnit
                // and resolved from the assembly that holds Font; the assembly name passed in is
                // not used.
                if (typeName == typeof(Font).FullName || typeName == typeof(FontStyle).FullName ||
                    typeName == typeof(GraphicsUnit).FullName)
                    return typeof(Font).Assembly.GetType(typeName);
                // Any other type name aborts the deserialization with its name in the exception
                // message.
                throw new SerializationException(typeName);
            }
        }

        /// <summary>
        /// Pattern shared by the boolean settings below: the getter reads through GetValue with a
        /// default and unboxes the result, and the setter writes through SetValue. The numeric
        /// column passed along is fixed per setting and does not follow the value stored.
        /// </summary>
        public static bool AdressenBelegButtonAnzeigen
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1025(), true, 1, StringTable.GetText5()); }
            set { SetValue<bool>(StringTable.CachedString1025(), value, 1); }
        }

        /// <summary>
        /// Handlers of this kind take the sender as a CheckBox; for any other sender, as yields
        /// null and the Checked access throws NullReferenceException.
        /// </summary>
        public static void AdressenBelegButtonAnzeigenChanged(object q, EventArgs r)
        {
            AdressenBelegButtonAnzeigen = (q as CheckBox).Checked;
        }

        public static bool DruckBackGroundDefault
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1026(), false, 0, StringTable.GetText5()); }
            set { SetValue<bool>(StringTable.CachedString1026(), value, 0); }
        }

        public static void DruckBackGroundDefaultChanged(object q, EventArgs r)
        {
            DruckBackGroundDefault = (q as CheckBox).Checked;
        }

        public static bool DruckPDFNotCrypted
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1027(), false, 0, StringTable.GetText5()); }
            set { SetValue<bool>(StringTable.CachedString1027(), value, 0); }
        }

        public static void DruckPDFNotCryptedChanged(object q, EventArgs r)
        {
            DruckPDFNotCrypted = (q as CheckBox).Checked;
        }

        public static void DruckLLStartWithDruckenChanged(object q, EventArgs r)
        {
            DruckLLStartWithDrucken = (q as CheckBox).Checked;
        }

        public static bool DruckLLStartWithDrucken
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1028(), true, 0, StringTable.GetText5()); }
            set { SetValue<bool>(StringTable.CachedString1028(), value, 0); }
        }

        /// <summary>
        /// String settings use a string default, so GetValue returns the stored value through
        /// ToString.
        /// </summary>
        public static string API_Distancematrix
        {
            get { return (string) GetValue<string>(StringTable.CachedString1029(), StringTable.StringAt550(), 0, StringTable.GetText5()); }
            set { SetValue<string>(StringTable.CachedString1029(), value, 0); }
        }

        /// <summary>
        /// The default folder is the startup path with a cached suffix appended by plain string
        /// concatenation, not Path.Combine.
        /// </summary>
        public static string DMSPfad
        {
            get { return (string) GetValue<string>(StringTable.CachedString1030(), Application.StartupPath + StringTable.CachedString1031(), 0, StringTable.GetText5()); }
            set { SetValue<string>(StringTable.CachedString1030(), value, 0); }
        }

        /// <summary>
        /// Lets the user pick the document folder for the TextBox that raised the event: shows a
        /// notice, opens the dialog at the box's current text, and on OK stores the path, shows it
        /// in the box and sets temp_DMS_defekt back to none.
        /// </summary>
        public static void BrowseDmsPath(object q, EventArgs r)
        {
            var s = q as TextBox;

            MessageBox.Show(StringTable.CachedString1032());
            var t = new FolderBrowserDialog();
            t.SelectedPath = s.Text;
            if (t.ShowDialog() == DialogResult.OK)
            {
                var v = s;
                var w = t.SelectedPath;
                DMSPfad = w;
                v.Text = w;
                temp_DMS_defekt = DmsDefectState.none;
            }
        }

        public static bool DMSinDatenbankSpeichern
        {
            get { return (bool) GetValue(StringTable.CachedString1033(), false, 0, StringTable.GetText5()); }
            set { SetValue(StringTable.CachedString1033(), value, 0); }
        }

        public static bool DMSinPfadSpeichern
        {
            get { return (bool) GetValue(StringTable.CachedString1034(), false, 0, StringTable.GetText5()); }
            set { SetValue(StringTable.CachedString1034(), value, 0); }
        }

        /// <summary>
        /// The default is a cached folder name combined with the startup path.
        /// </summary>
        public static string BackupPfad
        {
            get { return (string) GetValue(StringTable.CachedString1035(), Path.Combine(Application.StartupPath, StringTable.CachedString1036()), 0, StringTable.GetText5()); }
            set
            {
                var v = value;
                // A non-empty path is stored as given, without checking or creating it. For null
                // or empty, Directory.CreateDirectory throws, so the catch shows the error and
                // substitutes the default folder under the startup path, which it then tries to
                // create.
                if (string.IsNullOrEmpty(v))
                {
                    try
                    {
                        if (!Directory.Exists(v))
                        {
                            Directory.CreateDirectory(v);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(StringTable.CachedString1037() + ex.Message, StringTable.CachedString1038(), MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                        v = Path.Combine(Application.StartupPath, StringTable.CachedString1036());
                        try
                        {
                            Directory.CreateDirectory(v);
                        }
                        catch
                        {
                        }
                    }
                }

                // Whatever path results is stored, even if creating the fallback folder failed,
                // because that second failure is swallowed.
                SetValue(StringTable.CachedString1035(), v, 0);
            }
        }

        /// <summary>
        /// The hard cast throws InvalidCastException for any sender other than a BackupPathBox. The
        /// text is stored on every TextChanged, so clearing the box runs the setter's empty-path
        /// branch and its message box.
        /// </summary>
        public static void OnBackupPfadTextChanged(object q, EventArgs r)
        {
            var s = (BackupPathBox) q;
            BackupPfad = s.Text ?? StringTable.GetText5();
        }

        /// <summary>
        /// Here the sender is a Label that displays the chosen path, and the dialog starts at the
        /// stored BackupPfad rather than at the label's text.
        /// </summary>
        public static void BrowseBackupPath(object q, EventArgs r)
        {
            var s = q as Label;

            MessageBox.Show(StringTable.CachedString1039());
            var t = new FolderBrowserDialog();
            t.SelectedPath = BackupPfad;
            if (t.ShowDialog() == DialogResult.OK)
            {
                var v = s;
                var w = t.SelectedPath;
                BackupPfad = w;
                v.Text = w;
            }
        }

        /// <summary>
        /// NONE marks the cache as not loaded; the getter reads the table again while the cache
        /// holds NONE.
        /// </summary>
        static ColorTheme.ThemeKind _farbwerte = ColorTheme.ThemeKind.NONE;

        public static ColorTheme.ThemeKind Farbenwerte
        {
            get
            {
                // A stored name that does not parse as ThemeKind yields NONE, so the table is read
                // again on the next access. The numeric column 1 goes with this key.
                if (_farbwerte == ColorTheme.ThemeKind.NONE)
                    _farbwerte =
                        GetValue<string>(StringTable.CachedString1040(), StringTable.CachedString1041(), 1, StringTable.GetText5())
                            .ToString()
                            .ParseEnumOrDefault(ColorTheme.ThemeKind.NONE);

                return _farbwerte;
            }
            set
            {
                SetValue<string>(StringTable.CachedString1040(), value.ToString(), 1);
                // Besides storing the name, the setter builds a new ColorTheme from the value and
                // assigns it to Core.AppSettings.CustomColor before updating the cache.
                Core.AppSettings.CustomColor = new ColorTheme(value);
                _farbwerte = value;
            }
        }

        /// <summary>
        /// The combo box's display text is parsed as a theme name, with NONE as the fallback passed
        /// to ParseEnumOrDefault; whatever results is stored by the setter.
        /// </summary>
        public static void OnFarbenwerteChanged(object q, EventArgs r)
        {
            Farbenwerte = (q as ComboBox)
                .Text
                .ParseEnumOrDefault(ColorTheme.ThemeKind.NONE);


        }

        /// <summary>
        /// Written by the TagderWoche setter; the getter never reads it.
        /// </summary>
        public static DayOfWeek _tagderWoche = DayOfWeek.Monday;

        public static DayOfWeek TagderWoche
        {
            get
            {
                try
                {
                    // The default 1 is Monday in DayOfWeek numbering. If GetValue returns null,
                    // the unboxing cast throws, and if the stored text is not a number, Convert
                    // throws; the catch turns either case into Monday.
                    return (DayOfWeek) GetValue<int>(StringTable.CachedString1042(), 1, 1, StringTable.CachedString1043());
                }
                catch (Exception)
                {
                    return DayOfWeek.Monday;
                }
            }
            set
            {
                // Both the value column and the numeric column get the day number, so Friday is
                // stored as 5 and 5. The setter also hands the day to Core.AppSettings.DayofWeek.
                SetValue(StringTable.CachedString1042(), (int) value, (int) value);
                Core.AppSettings.DayofWeek = value;
                _tagderWoche = value;
            }
        }

        /// <summary>
        /// SelectedValue must hold a boxed int or DayOfWeek; an int unboxes into DayOfWeek because
        /// that enum's underlying type is int, so 0 gives Sunday.
        /// </summary>
        public static void OnTagderWocheChanged(object q, EventArgs r)
        {
            TagderWoche = (DayOfWeek) (q as ComboBox).SelectedValue;
        }

        static DataTable _boxDataSource;

        /// <summary>
        /// Built once on first use: an int key column and a text column with seven rows keyed 0 to
        /// 6, the same numbering DayOfWeek uses, with Sunday as 0.
        /// </summary>
        static DataTable BoxDataSource
        {
            get
            {
                if (_boxDataSource == null)
                {
                    _boxDataSource = new DataTable(StringTable.StringAt477());
                    _boxDataSource.Columns.AddRange(new[]
                    {
                        new DataColumn(StringTable.GetText170(), typeof(int)), new DataColumn(StringTable.StringAt511(), typeof(string))
                    });
                    _boxDataSource.Rows.Add(0, StringTable.CachedString1044());
                    _boxDataSource.Rows.Add(1, StringTable.CachedString1045());
                    _boxDataSource.Rows.Add(2, StringTable.CachedString1046());
                    _boxDataSource.Rows.Add(3, StringTable.CachedString1047());
                    _boxDataSource.Rows.Add(4, StringTable.CachedString1048());
                    _boxDataSource.Rows.Add(5, StringTable.CachedString1049());
                    _boxDataSource.Rows.Add(6, StringTable.CachedString1050());
                    // Marks the new rows as unchanged so they carry no pending Added state.
                    _boxDataSource.AcceptChanges();
                }

                return _boxDataSource;
            }
        }

        /// <summary>
        /// Binds the box to BoxDataSource with the int column as value and the text column as
        /// display, and fills its autocomplete list from that same text column.
        /// </summary>
        public static void BindBoxDataSource(ComboBoxEx q)
        {
            q.ValueMember = StringTable.GetText170();
            q.DisplayMember = StringTable.StringAt511();
            q.DataSource = BoxDataSource;
            q.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            q.AutoCompleteSource = AutoCompleteSource.CustomSource;
            q.AutoCompleteCustomSource = new AutoCompleteStringCollection();
            foreach (DataRow row in BoxDataSource.Rows)
                q.AutoCompleteCustomSource.Add(row[StringTable.StringAt511()].ToString());
        }

        /// <summary>
        /// Stores the selected payment method's code in AppSettingsTable rather than in this
        /// class's table; a null or non-int SelectedValue makes the unboxing cast throw.
        /// </summary>
        public static void OnZahlungsArtChanged(object q, EventArgs r)
        {
            AppSettingsTable.BelegeZahlungsArtCode = (int) (q as ComboBox).SelectedValue;
        }

        /// <summary>
        /// Same binding scheme as BindBoxDataSource, except that the values come through
        /// PaymentMethods.BindingSource while the autocomplete entries are read from
        /// PaymentMethods.Table.
        /// </summary>
        public static void BindAutoCompleteTable(ComboBoxEx q)
        {
            q.ValueMember = StringTable.CachedString1051();
            q.DisplayMember = StringTable.CachedString1052();
            q.DataSource = PaymentMethods.BindingSource;
            q.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            q.AutoCompleteSource = AutoCompleteSource.CustomSource;
            q.AutoCompleteCustomSource = new AutoCompleteStringCollection();
            foreach (DataRow row in PaymentMethods.Table.Rows)
                q.AutoCompleteCustomSource.Add(row[StringTable.CachedString1052()].ToString());
        }

        public static int TopValueBelege
        {
            // GetValue uses 50 both as the default and as the numeric column; its result then goes
            // through ValueConverter.ToValueOrDefault with 20 as the fallback argument.
            get { return ValueConverter.ToValueOrDefault<int>(GetValue(StringTable.CachedString1053(), 50, 50, StringTable.GetText5()), 20); }
            set { SetValue(StringTable.CachedString1053(), value, 50); }
        }

        /// <summary>
        /// The text becomes an int through ToIntOrDefault with 0 as the fallback, and that int is
        /// stored.
        /// </summary>
        public static void OnTopValueBelegeChanged(object q, EventArgs r)
        {
            TopValueBelege = ToIntOrDefault((q as TextBox).Text, 0);
        }

        /// <summary>
        /// Default of 500 days, with 500 in the numeric column as well; the result goes through
        /// ToIntOrDefault with 0 as the fallback. SucheEinkaufDatumVonTage below follows the same
        /// scheme with its own key.
        /// </summary>
        public static int SucheVerkaufDatumVonTage
        {
            get { return ToIntOrDefault(GetValue(StringTable.CachedString1054(), 500, 500, StringTable.GetText5()), 0); }
            set { SetValue(StringTable.CachedString1054(), value, 500); }
        }

        public static void OnSucheVerkaufDatumChanged(object q, EventArgs r)
        {
            SucheVerkaufDatumVonTage = ToIntOrDefault((q as TextBox).Text, 0);
        }

        public static int SucheEinkaufDatumVonTage
        {
            get { return ToIntOrDefault(GetValue(StringTable.CachedString1055(), 500, 500, StringTable.GetText5()), 0); }
            set { SetValue(StringTable.CachedString1055(), value, 500); }
        }

        public static void OnSucheEinkaufDatumChanged(object q, EventArgs r)
        {
            SucheEinkaufDatumVonTage = ToIntOrDefault((q as TextBox).Text, 0);
        }

        /// <summary>
        /// Cached with Unbearbeitet as the not-loaded marker. Text that fails to parse becomes
        /// KeineVoreinstellung, which ends the re-reading. This key and StartSucheBelegEinkauf
        /// share the same cached default string.
        /// </summary>
        public static DocumentType StartSucheBelegVerkauf
        {
            get
            {
                if (_StartSucheBelegVerkauf == DocumentType.Unbearbeitet)
                    _StartSucheBelegVerkauf =
                        GetValue<string>(StringTable.CachedString1056(), StringTable.CachedString1057(), 0, StringTable.GetText5())
                            .ToString()
                            .ParseEnumOrDefault(DocumentType.KeineVoreinstellung);

                return _StartSucheBelegVerkauf;
            }
            set
            {
                SetValue<string>(StringTable.CachedString1056(), value.ToString(), 0);
                _StartSucheBelegVerkauf = value;
            }
        }

        static DocumentType _StartSucheBelegVerkauf = DocumentType.Unbearbeitet;

        public static void OnStartSucheBelegVerkaufChanged(object q, EventArgs r)
        {
            StartSucheBelegVerkauf = (q as ComboBox)
                .Text
                .ParseEnumOrDefault(DocumentType.KeineVoreinstellung);
        }

        /// <summary>
        /// Works like StartSucheBelegVerkauf, with its own key, enum type and cache field.
        /// </summary>
        public static PurchaseSearchStartMode StartSucheBelegEinkauf
        {
            get
            {
                if (_StartSucheBelegEinkauf == PurchaseSearchStartMode.Unbearbeitet)
                    _StartSucheBelegEinkauf =
                        GetValue<string>(StringTable.CachedString1058(), StringTable.CachedString1057(), 0, StringTable.GetText5())
                            .ToString()
                            .ParseEnumOrDefault(PurchaseSearchStartMode.KeineVoreinstellung);

                return _StartSucheBelegEinkauf;
            }
            set
            {
                SetValue<string>(StringTable.CachedString1058(), value.ToString(), 0);
                _StartSucheBelegEinkauf = value;
            }
        }

        static PurchaseSearchStartMode _StartSucheBelegEinkauf = PurchaseSearchStartMode.Unbearbeitet;

        public static void OnStartSucheBelegEinkaufChanged(object q, EventArgs r)
        {
            StartSucheBelegEinkauf = (q as ComboBox)
                .Text
                .ParseEnumOrDefault(PurchaseSearchStartMode.KeineVoreinstellung);
        }

        public static bool BelegSucheSucheMitKeyUp
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1059(), false, 0, StringTable.GetText5()); }
            set { SetValue<bool>(StringTable.CachedString1059(), value, 0); }
        }

        public static void OnBelegSucheKeyUpChanged(object q, EventArgs r)
        {
            BelegSucheSucheMitKeyUp = (q as CheckBox).Checked;
        }

        public static double StandardGewinnspanne
        {
            // A missing row is created with 20; a stored decimal text such as 12.5 is read back
            // through Convert.ToDouble. If the text is not a number, Convert.ToDouble throws.
            get { return ToDoubleOrDefault(GetValue<double>(StringTable.CachedString1060(), 20.0, 20, StringTable.GetText5()), 0.0, 10); }
            set { SetValue<double>(StringTable.CachedString1060(), value, 20); }
        }

        public static void OnStandardGewinnspanneChanged(object q, EventArgs r)
        {
            StandardGewinnspanne = ToDoubleOrDefault((q as TextBox).Text, 0.0, 10);
        }

        /// <summary>
        /// The getter passes an extra value from a cached string, which SetValue writes into the
        /// fifth column only when the getter creates this row; the setter passes no extra value.
        /// </summary>
        public static bool SchliesseBelegBeimSpeichern
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1061(), true, 1, StringTable.CachedString1062()); }
            set { SetValue<bool>(StringTable.CachedString1061(), value, 1); }
        }

        public static void OnSchliesseBelegChanged(object q, EventArgs r)
        {
            SchliesseBelegBeimSpeichern = (q as CheckBox).Checked;
        }

        public static bool ohneArchivBeleguebernahme
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1063(), true, 1, StringTable.CachedString1064()); }
            set { SetValue<bool>(StringTable.CachedString1063(), value, 1); }
        }

        public static void OnOhneArchivChanged(object q, EventArgs r)
        {
            ohneArchivBeleguebernahme = (q as CheckBox).Checked;
        }

        public static bool NeuenBelegmitAdrbeginnen
        {
            get { return (bool) GetValue(StringTable.CachedString1065(), false, 0, StringTable.CachedString1066()); }
            set { SetValue(StringTable.CachedString1065(), value, 0); }
        }

        public static void OnNeuenBelegChanged(object q, EventArgs r)
        {
            NeuenBelegmitAdrbeginnen = (q as CheckBox).Checked;
        }

        public static bool AdresseAendernBeiUnbearbeitetBelegen
        {
            get { return (bool) GetValue(StringTable.CachedString1067(), false, 0, StringTable.CachedString1068()); }
            set { SetValue(StringTable.CachedString1067(), value, 0); }
        }

        public static void OnAdresseAendernChanged(object q, EventArgs r)
        {
            AdresseAendernBeiUnbearbeitetBelegen = (q as CheckBox).Checked;
        }

        /// <summary>
        /// Number of decimal places, kept as text; the default comes from a cached string, and the
        /// numeric column is 2.
        /// </summary>
        public static string NachkommaStellenNettoEinzelPreis
        {
            get { return GetValue<string>(StringTable.CachedString1069(), StringTable.CachedString1070(), 2, StringTable.GetText5()).ToString(); }
            set { SetValue<string>(StringTable.CachedString1069(), value.ToString(), 2); }
        }

        public static void OnNachkommaStellenChanged(object q, EventArgs r)
        {
            // The text is stored as typed, without checking that it is a number. The settings
            // screen's box is a BackupPathBox, which raises TextChanged with itself as sender.
            NachkommaStellenNettoEinzelPreis = (q as Control).Text;
        }

        public static bool PreisBruttoRechnen
        {
            get { return (bool) GetValue(StringTable.CachedString1071(), false, 0, StringTable.GetText5()); }
            set { SetValue(StringTable.CachedString1071(), value, 0); }
        }

        public static void OnPreisBruttoChanged(object q, EventArgs r)
        {
            PreisBruttoRechnen = (q as CheckBox).Checked;
        }


        public static bool OPAdressenPanelOffen
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1072(), false, 0, StringTable.CachedString1073()); }
            set { SetValue<bool>(StringTable.CachedString1072(), value, 0); }
        }

        public static void OnOPAdressenPanelChanged(object q, EventArgs r)
        {
            OPAdressenPanelOffen = (q as CheckBox).Checked;
        }

        public static string SignaturFuerMahnungSenden
        {
            get { return GetValue<string>(StringTable.CachedString1074(), StringTable.CachedString1075(), 0, StringTable.GetText5()).ToString(); }
            set { SetValue<string>(StringTable.CachedString1074(), value.ToString(), 0); }
        }

        public static void OnSignaturChanged(object q, EventArgs r)
        {
            SignaturFuerMahnungSenden = (q as TextBox).Text;
        }

        public static bool NeueAdressNrAutomatischvergeben
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1076(), true, 1, StringTable.GetText5()); }
            set { SetValue<bool>(StringTable.CachedString1076(), value, 1); }
        }

        public static void OnNeueAdressNrChanged(object q, EventArgs r)
        {
            NeueAdressNrAutomatischvergeben = (q as CheckBox).Checked;
        }

        /// <summary>
        /// Kept through UserSettings rather than the settings table. A negative result reads as
        /// 500, while zero and positive values pass through unchanged.
        /// </summary>
        public static int AdressenSucheTop
        {
            get
            {
                var q = UserSettings.GetSetting<int>(UserSettings.UserSettingKey.AdressenSucheErgebnisse, null);
                return q < 0 ? 500 : q;
            }
            // The setter hands the new value to the same GetSetting method that the getter calls
            // with null.
            set { UserSettings.GetSetting<int>(UserSettings.UserSettingKey.AdressenSucheErgebnisse, value); }
        }

        public static void OnAdressenSucheTopChanged(object q, EventArgs r)
        {
            AdressenSucheTop = ToIntOrDefault((q as TextBox).Text, 0);
        }

        /// <summary>
        /// A row created by the getter gets 1 in the numeric column, but every setter call
        /// overwrites it with 0; the extra value is passed on both paths and is used only when the
        /// row is created.
        /// </summary>
        public static bool AdressSucheSucheMitKeyUp
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1077(), true, 1, StringTable.CachedString1078()); }
            set { SetValue<bool>(StringTable.CachedString1077(), value, 0, StringTable.CachedString1078()); }
        }

        public static void OnAdressSucheKeyUpChanged(object q, EventArgs r)
        {
            AdressSucheSucheMitKeyUp = (q as CheckBox).Checked;
        }

        /// <summary>
        /// Same UserSettings handling as AdressenSucheTop, under its own key.
        /// </summary>
        public static int ArtikelSucheTop
        {
            get
            {
                var q = UserSettings.GetSetting<int>(UserSettings.UserSettingKey.ArtikelSucheErgebnisse, null);
                return q < 0 ? 500 : q;
            }
            set { UserSettings.GetSetting<int>(UserSettings.UserSettingKey.ArtikelSucheErgebnisse, value); }
        }

        public static void OnArtikelSucheTopChanged(object q, EventArgs r)
        {
            ArtikelSucheTop = ToIntOrDefault((q as TextBox).Text, 0);
        }

        /// <summary>
        /// Same column handling as AdressSucheSucheMitKeyUp: 1 from the getter on creation, 0 from
        /// each setter call.
        /// </summary>
        public static bool ArtikelSucheSucheMitKeyUp
        {
            get { return (bool) GetValue<bool>(StringTable.CachedString1079(), true, 1, StringTable.CachedString1080()); }
            set { SetValue<bool>(StringTable.CachedString1079(), value, 0, StringTable.CachedString1080()); }
        }

        public static void OnArtikelSucheKeyUpChanged(object q, EventArgs r)
        {
            ArtikelSucheSucheMitKeyUp = (q as CheckBox).Checked;
        }

        public static bool AuftragzuEKWandelnInAnfragestarten
        {
            get { return (bool) GetValue(StringTable.CachedString1081(), false, 0, StringTable.GetText5()); }
            set { SetValue(StringTable.CachedString1081(), value, 0); }
        }

        public static void OnAuftragEKChanged(object q, EventArgs r)
        {
            AuftragzuEKWandelnInAnfragestarten = (q as CheckBox).Checked;
        }

        public static bool keinUpdateEKAdressPreise
        {
            get { return (bool) GetValue(StringTable.CachedString1082(), false, 0, StringTable.GetText5()); }
            set { SetValue(StringTable.CachedString1082(), value, 0); }
        }

        public static void OnKeinUpdateEKChanged(object q, EventArgs r)
        {
            keinUpdateEKAdressPreise = (q as CheckBox).Checked;
        }

        public static bool keinUpdateVKAdressPreise
        {
            get { return (bool) GetValue(StringTable.CachedString1083(), false, 0, StringTable.GetText5()); }
            set { SetValue(StringTable.CachedString1083(), value, 0); }
        }

        public static void OnKeinUpdateVKChanged(object q, EventArgs r)
        {
            keinUpdateVKAdressPreise = (q as CheckBox).Checked;
        }

        /// <summary>
        /// State of the document folder, public and writable from anywhere; BrowseDmsPath sets it
        /// back to none when a new folder is picked.
        /// </summary>
        public static DmsDefectState temp_DMS_defekt = DmsDefectState.none;
    }
}
