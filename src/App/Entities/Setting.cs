using Dapper;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Data;
using App;
using App.Controls;
using App.Core;
using App.Resources;
using App.SerialNumbers;
using EnumConverter = App.SerialNumbers.EnumConverter;
using Grids;

namespace App.Entities
{
    /// <summary>
    /// Settings-Instanz
    /// Einstellungen zu globalen Programms in der Tabelle StammSettings
    /// gespeichert
    /// </summary>
    [Table("StammSettings")]
    public class Setting : EntityBase
    {
        /// <summary>
        /// Expression-bodied, so LoadTable runs again on every access; only the DefaultRtfFont
        /// getter reads it, and only while its cache is null.
        /// </summary>
        private static DataTable SettingTable => DS.LoadTable(StringTable.GetString7014(), StringTable.GetString7015(), true, null, true);
        /// <summary>
        /// Read mode: a missing row yields the default font name without writing anything to the
        /// table.
        /// </summary>
        private static string DruckDefaultRtfFont => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7016(), StringTable.DefaultFontName(), DataOperation.Read);
        public static Font DefaultRtfFont
        {
            get
            {
                // The stored row is consulted only while the cache is null; once a font is cached,
                // it is returned without touching the table.
                if (_defaultRtfFont == null)
                {
                    var x = SettingTable?.Select(StringTable.GetString7017()).FirstOrDefault();
                    // Stored text shorter than 10 characters counts as not set, and the default
                    // font is used.
                    if (x != null && x[StringTable.WertText()].ToString().Length >= 10)
                        _defaultRtfFont = FontFromBase64(x[StringTable.WertText()].ToString());
                }
                return _defaultRtfFont ?? (_defaultRtfFont = new Font(StringTable.DefaultFontName(), 9f, FontStyle.Regular));
            }
            set
            {
                // The cache is updated before the write, so the getter returns the new font right
                // away.
                _defaultRtfFont = value;
                // The font is stored as Base64 text of its binary serialization, the same format
                // FontFromBase64 reads back.
                WriteSetting(StringTable.GeneralSettingsType(), StringTable.GetString7016(), FontToBase64(value), StringTable.GetString7018());
            }
        }

        /// <summary>
        /// Konvertiert den Font in einen Base64-String Font-Stream
        /// </summary>
        /// <returns></returns>
        static string FontToBase64(Font f)
        {
            BinaryFormatter bf = new BinaryFormatter();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                bf.Serialize(ms, f);
                // Serialize leaves the position at the end, so it must be rewound first or Read
                // would copy nothing.
                ms.Position = 0;
                byte[] buffer = new byte[(int)ms.Length];
                ms.Read(buffer, 0, buffer.Length);
                ms.Close();
                return Convert.ToBase64String(buffer, 0, buffer.Length);
            }
        }
        /// <summary>
        /// Konvertiert den Base64-String in einen Font
        /// </summary>
        /// <returns></returns>
        static Font FontFromBase64(string f)
        {
            // Text that is not valid Base64 throws FormatException here, before any
            // deserialization.
            byte[] buffer = Convert.FromBase64String(f);
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The binder limits which types the stream may name; any other type stops
                // deserialization with an exception.
                bf.Binder = new FontBinder();
                var font = (Font)bf.Deserialize(ms);
                ms.Close();
                return font;
            }
        }

        /// <summary>
        /// Lässt beim Deserialisieren nur die Typen eines Fonts zu
        /// </summary>
        private sealed class FontBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only Font, FontStyle and GraphicsUnit are resolved, always from the assembly
                // that defines Font; the assemblyName in the stream is not used.
                if (typeName == typeof(Font).FullName || typeName == typeof(FontStyle).FullName || typeName == typeof(GraphicsUnit).FullName)
                    return typeof(Font).Assembly.GetType(typeName);
                // The rejected type name is carried in the exception message.
                throw new SerializationException(typeName);
            }
        }

        /// <summary>
        /// Write mode: the first read stores the default text when no row exists; see GetSetting.
        /// </summary>
        public static string SignaturFuerMahnungSenden { get => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7019(), StringTable.GetString7020(), DataOperation.Write); }
        
        public static bool PreisBruttoRechnen { get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetCachedString5337(), true, DataOperation.Write); }

        /// <summary>
        /// Legt fest, ob der Belege-Button in der Adressverwaltung angezeigt wird
        /// </summary>
        public static bool AdressenBelegButtonAnzeigen { get => GetSetting<Boolean>(StringTable.GetCachedString946(), StringTable.GetString7021(), true, DataOperation.Write); }
        
        /// <summary>
        /// The three print flags share one Typ key and all default to true.
        /// </summary>
        public static bool DruckBackGroundDefault { get => GetSetting<Boolean>(StringTable.GetCachedString1144(), StringTable.GetString7022(), true, DataOperation.Write); }
        public static bool DruckPDFNotCrypted { get => GetSetting<Boolean>(StringTable.GetCachedString1144(), StringTable.GetString7023(), true, DataOperation.Write); }
        public static bool DruckLLStartWithDrucken { get => GetSetting<Boolean>(StringTable.GetCachedString1144(), StringTable.GetString7024(), true, DataOperation.Write); }
        
        /// <summary>
        /// Read-mode properties never save: a row missing from the table only gets an unsaved entry
        /// in Liste that holds the default.
        /// </summary>
        public static bool NeuenBelegmitAdrbeginnen { get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetString7025(), false, DataOperation.Write); }
        
        public static bool SchliesseBelegBeimSpeichern { get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetString7026(), false, DataOperation.Write); }
      
        public static bool ohneArchivBeleguebernahme { get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetString7027(), false, DataOperation.Write); }
      
        /// <summary>
        /// Wenn true, werden beim Aktualisieren von Artikel-Positionen die Adress-Preise im Einkauf
        /// nicht nachgezogen.
        /// </summary>
        public static bool UpdateEinkaufAdressPreiseVermeiden
        {
            get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetString7028(), false, DataOperation.Read);
        }

        public static bool UpdateVerkaufAdressPreiseVermeiden
        {
            get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetString7029(), false, DataOperation.Read);
        }

        public static string TopValueBelege { get => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7030(), StringTable.DefaultNumberText(), DataOperation.Read); }

        public static string SucheVerkaufDatumVonTage { get => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7031(), StringTable.GetCachedString4962(), DataOperation.Read); }

        public static string SucheEinkaufDatumVonTage { get => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7032(), StringTable.GetCachedString4962(), DataOperation.Read); }

        public static string StandardGewinnspanne { get => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7033(), StringTable.DefaultNumberText(), DataOperation.Read); }
       
        public static string StartSucheBelegEinkauf { get => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7034(), StringTable.CachedString3459(), DataOperation.Read); }
        public static string StartSucheBelegVerkauf { get => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7035(), StringTable.GetCachedString928(), DataOperation.Read); }
        /// <summary>
        /// API-Key für Geo/Routenberechnung
        /// </summary>
        public static string API_Distancematrix { get => ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7036(), StringTable.DefaultApiKey(), DataOperation.Read); }
        public static bool autoEZXAbfragen { get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetString7037(), false, DataOperation.Read); }

        public static bool BelegSucheSucheMitKeyUp { get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetString7038(), false, DataOperation.Read); }
        public static bool AuftragzuEKWandelnInAnfragestarten { get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetCachedString5084(), false, DataOperation.Write); }
        public static bool OPAdressPanelOffen { get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.OpAddressPanelKey(), false, DataOperation.Read); }

        public static bool AdresseAendernBeiUnbearbeitetBelegen
        {
            // The extra argument is the description for the setting.
            get => GetSetting<Boolean>(StringTable.GeneralSettingsType(), StringTable.GetString7039(), false, DataOperation.Read, StringTable.GetString7040());
        }
        
        public static string NachkommaStellenNettoEinzelPreis
        {
            get
            {
                // Stays text; callers convert the number of decimal places themselves.
                return GetSetting<String>(StringTable.GeneralSettingsType(), StringTable.GetString7041(), StringTable.CachedString2564(), DataOperation.Read, StringTable.GetString7042());
            }
            set
            {
                WriteSetting(StringTable.GeneralSettingsType(), StringTable.GetString7041(), value, StringTable.GetString7042());
            }
        }

        public static ColorTheme.ThemeKind Farbenwerte
        {
            get
            {
                // NONE marks "not loaded", so the table is read again until a value other than
                // NONE is cached; text that does not parse falls back to NONE.
                if (_farbwerte == ColorTheme.ThemeKind.NONE)
                    _farbwerte = EnumConverter.Parse<ColorTheme.ThemeKind>(ReadString(StringTable.GeneralSettingsType(), StringTable.GetString7043(), StringTable.GetCachedString5070(), DataOperation.Write).ToString(), ColorTheme.ThemeKind.NONE);

                return _farbwerte;
            }
            set
            {
                // Stored as the enum name; the getter parses it back by name.
                WriteSetting(StringTable.GeneralSettingsType(), StringTable.GetString7043(), value.ToString());
                // The palette takes effect for the whole application before the cache is updated.
                App.Core.AppSettings.CustomColor = new ColorTheme(value);
                _farbwerte = value;
            }
        }

        /// <summary>
        /// Einstellungswert, ob die AdressNr bzw KundenNr automatisch vergeben werden soll.
        /// </summary>
        public static bool NeueAdressNrAutomatischvergeben
        {
            get => GetSetting<Boolean>(StringTable.GetCachedString946(), StringTable.GetString7044(), true, DataOperation.Read);
        }

        /// <summary>
        /// Liefert ein ComboBox-Object, das die Wochentage anzeigt.
        /// </summary>
        /// <param name="Cb">ComboBox, wo Wochentag geholt bzw gespeichert werden soll.</param>
        /// <returns></returns>
        public static ComboBox InitComboBox(StyledComboBox Cb)
        {
            // The stored number becomes SelectedIndex, and 1 is used when the text is not an
            // integer; an index outside the item range makes ComboBox throw
            // ArgumentOutOfRangeException.
            Cb.SelectedIndex = DataExtensions.ConvertOrDefault<Int32>(GetSetting<string>(StringTable.GeneralSettingsType(), StringTable.GetString7045(), StringTable.DefaultWeekdayIndex(), DataOperation.Read, StringTable.GetString7046()), 1);
            // SelectionChangeCommitted fires only on user changes, so setting the index above
            // never writes back.
            Cb.SelectionChangeCommitted += delegate (Object Sender, EventArgs EvtArgs)
            {
                if (Cb.SelectedItem != null)
                {
                    // Item text that is not a Weekday name falls back to Montag.
                    Weekday tmp = EnumConverter.Parse<Weekday>(Cb.SelectedItem.ToString(), Weekday.Montag);
                    // The enum's integer is stored, and the getter reads it back as an index, so
                    // the items must appear in the enum's numeric order.
                    WriteSetting(StringTable.GeneralSettingsType(), StringTable.GetString7045(), ((Int32)tmp).ToString(), StringTable.LoadString7512());
                }
            };
            // The same instance that was passed in, now wired to save.
            return Cb;
        }

       
        /// <summary>
        /// Diese Einstellung regelt welche Firma man Standardmäßig haben möchte wenn man das
        /// Programm startet.
        /// </summary>
        /// <param name="Tb"></param>
        /// <returns></returns>
        public static string LoadTextBox(TextBox Tb = null)
        {
            // Without a box, a hidden one is created only to read the stored text; it is never
            // shown, so its Leave handler does not run.
            if (Tb == null)
                Tb = new TextBox { Text = StringTable.EmptyText() };

            // Through its AccessibleName, the box addresses the setting row instead of the form
            // and control names.
            Tb.AccessibleName = StringTable.GetString7047();
            // If no row exists, the box's current text becomes the value that is returned.
            Tb.Text = ReadControlValue<String>(Tb, DataOperation.Read, null);
            // Saves and shows the toast for 5000 ms every time the box loses focus, even if the
            // text is unchanged.
            Tb.Leave += delegate (Object Sender, EventArgs EvtArgs)
            {
                SaveControlValue(Tb);
                Toast.Show(StringTable.LoadString7513(), StringTable.LoadString7514(), ThemeHelper.ToastGRAY, 5000);
            };
            return Tb.Text;
        }

        /// <summary>
        /// Legt den Pfad für das Schnittstellenverzeichnis fest
        /// </summary>
        public static string DMSPfad
        {
            get
            {
                // Default is a folder under the startup path plus a suffix; Read mode, so the
                // default is not stored.
                return ReadString(StringTable.LoadString5816(), StringTable.GetString7048(), Path.Combine(Application.StartupPath, StringTable.LoadString5816()) + StringTable.PathSuffix(), DataOperation.Read);
            }
            set
            {
                WriteSetting(StringTable.LoadString5816(), StringTable.GetString7048(), value, StringTable.GetString7049());
            }
        }
        
        /// <summary>
        /// Setting for path to the DMS folder interface location
        /// </summary>
        public static void ChooseFolder(object Sender, EventArgs Args)
        {
            var Tbx = Sender as TextBox;
            MessageBox.Show(StringTable.GetString7050());
            var OpenDlg = new FolderBrowserDialog();
            // The dialog opens at the path currently in the box.
            OpenDlg.SelectedPath = Tbx.Text;
            if (OpenDlg.ShowDialog() == DialogResult.OK)
            {
                // The DMSPfad setter stores the chosen path, and the box then shows the same
                // value; on cancel, nothing changes.
                Tbx.Text = DMSPfad = OpenDlg.SelectedPath;
                // After a new folder is chosen, the temporary DMS status is reset.
                temp_DMS_defekt = InspectionFlags.none;
            }
        }

        /// <summary>
        /// Item: Files should get saved in the database instead of having a path reference to e.g. the DMS path location
        /// </summary>
        public static bool DMSinDatenbankSpeichern
        {
            get => GetSetting<Boolean>(StringTable.LoadString5816(), StringTable.GetString7051(), false, DataOperation.Read);
            // Stored as "True"/"False", which Convert.ChangeType turns back into bool in the
            // getter.
            set => WriteSetting(StringTable.LoadString5816(), StringTable.GetString7051(), value.ToString());
        }
        
        /// <summary>
        /// Item: Files should get saved in the path location rather than trusting the DMS path.
        /// If path is incorrect the DMS path should be used.
        /// </summary>
        public static bool DMSinPfadSpeichern
        {
            get => GetSetting<Boolean>(StringTable.LoadString5816(), StringTable.GetString7052(), false, DataOperation.Read);
            set => WriteSetting(StringTable.LoadString5816(), StringTable.GetString7052(), value.ToString());
        }

        /// <summary>
        /// Id-Feld der StammSettings-Tabelle
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;

        private string _typ;
        /// <summary>
        /// Typ-Spalte in StammSettings-Tabelle
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Typ
        {
            get { return _typ; }
            set { SetField(ref _typ, value, StringTable.TypText()); }
        }

        private string _wertname;
        /// <summary>
        /// Wert-Name, der Eigentlich-Name-Spalte in StammSettings-Tabelle
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string WertName
        {
            get { return _wertname; }
            set { SetField(ref _wertname, value, StringTable.GetString7007()); }
        }

        private string _wert;
        /// <summary>
        /// Wert, entweder Text-Daten in String-Form, oder hochwertige
        /// Binärdaten in Base64-codiertem String
        /// </summary>
        public string Wert
        {
            get { return _wert; }
            set { SetField(ref _wert, value, StringTable.WertText()); }
        }

        private string _bemerkung;
        /// <summary>
        /// Raum für Anmerkungen in der Datenbank
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Beschreibung
        {
            get { return _bemerkung; }
            set { SetField(ref _bemerkung, value, StringTable.GetLiteral4590()); }
        }

        /// <summary>
        /// Registry-Parameter-Wert für ComboBox von String in Bool konvertieren
        /// </summary>
        /// <param name="Cb"></param>
        /// <param name="Default"></param>
        /// <returns></returns>
        public static bool ReadControlBool(Control Cb, bool Default = false)
        {
            if (Cb == null)
            {
                if (Debugger.IsAttached)
                    Toast.Show(StringTable.GetString7009(), StringTable.GetString7010(), ThemeHelper.ToastRED, 7000);

                return Default;
            }
            // The Default parameter matters only for a null control; otherwise the control's
            // Visible state replaces it.
            Default = Cb.Visible;
            string desc = DataExtensions.IsEmptyOrWhitespace(Cb.AccessibleDescription, false) ? null : Cb.AccessibleDescription;
            // With a dot in AccessibleName, the first two parts are Typ and WertName, e.g.
            // "Druck.Farbe" gives Typ "Druck", WertName "Farbe"; "A.B.C" gives "A"/"B". Without a
            // dot, the form name and control name are used.
            string Typ = Cb.AccessibleName.Split('.').Length > 1 ? Cb.AccessibleName.Split('.')[0] : App.Archiving.DistanceService.FindParentForm(Cb).Name;
            string Name = Cb.AccessibleName.Split('.').Length > 1 ? Cb.AccessibleName.Split('.')[1] : Cb.Name;
            // Write mode: the visibility text is saved when no value is stored yet, and the stored
            // value is returned.
            return DataExtensions.ConvertOrDefault<bool>(ReadString(Typ, Name, Default.ToString(), DataOperation.Write, desc), Default);
        }

        /// <summary>
        /// Registry-Parameter-Wert aus ComboBox auslesen und in DB schreiben
        /// </summary>
        /// <param name="Cb"></param>
        public static void SaveControlValue(Control Cb, string desc = null)
        {
            // A non-blank AccessibleDescription takes precedence over the desc argument.
            desc = DataExtensions.IsEmptyOrWhitespace(Cb.AccessibleDescription, false) ? desc : Cb.AccessibleDescription;
            string Typ = App.Archiving.DistanceService.FindParentForm(Cb).Name, Name = Cb.Name;
            // A null AccessibleName counts as empty, so it falls back to the form and control
            // names.
            if ((Cb.AccessibleName ?? StringTable.EmptyText()).Contains(StringTable.DotText()))
            {
                Typ = Cb.AccessibleName.Split('.')[0];
                Name = Cb.AccessibleName.Split('.')[1];
            }
            else
            if (Debugger.IsAttached)
                Toast.Show(StringTable.GetString7053() + App.Archiving.DistanceService.FindParentForm(Cb).Name + StringTable.SeparatorText() + Cb.Name + StringTable.GetString7054(), StringTable.GetString7055(), ThemeHelper.ToastRED, 7000);

            // Types are compared exactly for the toggle and combo branches, so a class derived
            // from one of them is saved by its Text.
            object val = Cb.Text;
            if (DataExtensions.IsIn(Cb.GetType(), new Type[] { typeof(CheckBox) }))
                val = (Cb as CheckBox).Checked;
            else if (Cb.GetType() == typeof(ToggleSwitch))
                val = (Cb as ToggleSwitch).Checked;
            else if (Cb.GetType() == typeof(ComboBox))
                val = (Cb as ComboBox).SelectedValue ?? (Cb as ComboBox).SelectedItem ?? (Cb as ComboBox).Text;
            else if (Cb.GetType() == typeof(StyledComboBox))
                val = (Cb as StyledComboBox).SelectedValue ?? (Cb as StyledComboBox).SelectedItem ?? (Cb as StyledComboBox).Text;
            // Booleans are stored as "True"/"False".
            WriteSetting(Typ, Name, val.ToString(), desc);
        }

        /// <summary>
        /// Liefert einen Wert aus der DB basierend auf dem Wert eines Controls.
        /// </summary>
        /// <param name="Cb"></param>
        /// <returns></returns>
        public static T ReadControlValue<T>(Control Cb, DataOperation Mode = DataOperation.Read, T Default = default(T))
        {
            if (Cb == null)
            {
                if (Debugger.IsAttached)
                    Toast.Show(StringTable.GetString7009(), StringTable.GetString7010(), ThemeHelper.ToastRED, 7000);

                return Default;
            }

            string desc = DataExtensions.IsEmptyOrWhitespace(Cb.AccessibleDescription, false) ? null : Cb.AccessibleDescription;
            string Typ = Cb.AccessibleName.Split('.').Length > 1 ? Cb.AccessibleName.Split('.')[0] : App.Archiving.DistanceService.FindParentForm(Cb).Name;
            string Name = Cb.AccessibleName.Split('.').Length > 1 ? Cb.AccessibleName.Split('.')[1] : Cb.Name;

            // Same key and value rules as SaveControlValue, except that combo boxes have no Text
            // fallback.
            object val = Cb.Text;
            if (Cb.GetType() == typeof(CheckBox))
                val = (Cb as CheckBox).Checked;
            else if (Cb.GetType() == typeof(ToggleSwitch))
                val = (Cb as ToggleSwitch).Checked;
            else if (Cb.GetType() == typeof(ComboBox))
                val = (Cb as ComboBox).SelectedValue ?? (Cb as ComboBox).SelectedItem;
            else if (Cb.GetType() == typeof(StyledComboBox))
                val = (Cb as StyledComboBox).SelectedValue ?? (Cb as StyledComboBox).SelectedItem;
            // The cast needs T to match the control's value exactly: bool for CheckBox and
            // ToggleSwitch, string for text; anything else throws InvalidCastException.
            return GetSetting<T>(Typ, Name, (T)val, Mode, desc);
        }

        /// <summary>
        /// Liest einen Einstellungswert als Text.
        /// </summary>
        private static string ReadString(string Typ, string Wertname, string Wert = null, DataOperation Modus = DataOperation.Read, string Beschreibung = null)
        {
            return GetSetting<string>(Typ, Wertname, Wert, Modus, Beschreibung);
        }

        /// <summary>
        /// Generische Routine, um auf Registry-Parameter zugreifen zu können.
        /// Typ= Der Typ des Einstellungswerts
        /// Wertname= Der Name des Einstellungswerts
        /// Wert= Der Wert des Einstellungswerts
        /// Modus= Modus, ob lesender oder schreibender Zugriff
        /// </summary>
        /// <returns></returns>
        public static T GetSetting<T>(string Typ, string Wertname, T Wert = default(T), DataOperation Modus = DataOperation.Read, string Beschreibung = null)
        {
            // The lookup is case-sensitive on both Typ and WertName, and with duplicates the first
            // entry wins.
            var m = Liste.FirstOrDefault(e => e.Typ == Typ && e.WertName == Wertname);
            if (m == null)
            {
                // A missing row starts with the given default as its text, so Wert must not be
                // null here.
                m = new Setting
                {
                    Typ = Typ,
                    WertName = Wertname,
                    Wert = Wert.ToString()
                };
            }
            // The stored text is converted before any write, e.g. "True" to bool or "5" to int;
            // text that cannot be converted throws FormatException.
            var value = Convert.ChangeType(m.Wert, typeof(T));
            // Write mode saves the passed default only for a row not stored yet (Id 0); a stored
            // value is never overwritten by a read.
            if (Modus == DataOperation.Write && m.Id == 0)
            {
                m.Wert = Wert.ToString();
                Save(m);
            }
            // Compared by reference, so an entry already in the cache is not added twice here.
            if (Liste.FirstOrDefault(e => e == m) == null)
                Liste.Add(m);
            // A conversion result of null, or of a type other than T, returns the passed default.
            return value != null && value.GetType()==typeof(T)? (T)value: Wert;
        }

        /// <summary>
        /// Ein Einstellungswert muss in die DB geschrieben werden
        /// Angelehnt an Read-Methode weiter oben - nur schreibt sie.
        /// </summary>
        /// <returns>bool-Wert, ob erfolgreich gespeichert bzw Parameter aktualisiert wurde.</returns>
        public static bool WriteSetting(string Typ, string Wertname, string Wert = null, string Beschreibung = null)
        {
            // A null value writes nothing and returns false; an empty string is still written.
            if (Wert == null) return false;
            Setting m = Liste.FirstOrDefault(e => e.Typ == Typ && e.WertName == Wertname);
            if (m == null)
            {
                m = new Setting { Typ = Typ, WertName = Wertname, Wert = Wert };
            }
            Setting ss = m;
            ss.Wert = Wert;
            // Always saves and returns true; the result of the database command is not checked.
            Save(ss);
            return true;
        }

        private static void Save(Setting settings)
        {
            // Runs MergeCommand with this entity's properties as parameters.
            var n = Database2.Execute(MergeCommand, settings);
            // Id 0 marks a row that is new to the cache: it takes the number Execute returns as
            // its Id and is appended to Liste.
            if (settings.Id == 0)
            {
                settings.Id = n;
                Liste.Add(settings);
            }
        }
        
        /// <summary>
        /// Method to save parameters in the dbase table StammSettings
        /// </summary>
        /// <returns></returns>
        private static void Save(String Typ, string Wertname, string Wert = "", string Beschreibung = null)
        {
            Setting m = Liste.FirstOrDefault(e => e.Typ == Typ && e.WertName == Wertname);
            if (m == null)
            {
                m = new Setting { Typ = Typ, WertName = Wertname };
            }
            // Wert is assigned only when it differs from StringTable.EmptyText(), and Beschreibung
            // only when not null, so either can keep its stored value.
            if (Wert != StringTable.EmptyText()) m.Wert = Wert;
            if (Beschreibung != null) m.Beschreibung = Beschreibung;
            Save(m);
        }

        /// <summary>
        /// Liste der Global Setting Parameter
        /// </summary>
        public static BindingList<Setting> Liste { get => _liste ?? (_liste = Database2.QueryBindingList<Setting>(StringTable.GetString7056(), null)); }
        /// <summary>
        /// Filled on the first read of Liste and never reset, so rows changed in the table
        /// afterwards are not seen.
        /// </summary>
        static BindingList<Setting> _liste;

        /// <summary>
        /// Einen Registry-Parameter auslesen, falls kein Wert - Standardwert zurückgehen
        /// </summary>
        /// <param name="Typ">Typ-Name des Einstellungswerts</param>
        /// <param name="Wertname">Wert-Name des Einstellungswerts</param>
        /// <returns></returns>
        public static Setting AddError(string Typ, string Wertname)
        {
            var item = Liste.FirstOrDefault(m => m.Typ == Typ && m.WertName == Wertname);
            if (item == null)
            {
                // Only added to the cache with the default value; nothing is written to the table.
                item = new Setting { Typ = Typ, WertName = Wertname, Wert = StringTable.DefaultSettingValue() };
                Liste.Add(item);
            }
            return item;
        }

        /// <summary>
        /// Einen Einstellungswert holen bzw. anlegen und mit Standardwert und Beschreibung speichern
        /// </summary>
        /// <returns></returns>
        public static Setting GetOrCreateDescribedSetting(string Typ, string Wertname)
        {
            var item = Liste.FirstOrDefault(m => m.Typ == Typ && m.WertName == Wertname);
            if (item == null)
            {
                item = new Setting { Typ = Typ, WertName = Wertname };
                Liste.Add(item);
            }
            // Always overwrites both value and description, even for an existing row, and saves.
            item.Wert = StringTable.DefaultSettingValue();
            item.Beschreibung = StringTable.GetString7057();
            Save(item);
            return item;
        }
        

        public static string MergeCommand => StringTable.GetString7058();

        public static string ReCreateTable => StringTable.GetString7059();

        private static CustomDataSet DS = new CustomDataSet(StringTable.GetString7060());

        /// <summary>
        /// Null until the getter has read the table; without a stored font it becomes 9 pt regular.
        /// </summary>
        private static Font _defaultRtfFont;

        /// <summary>
        /// NONE means the palette has not been read yet.
        /// </summary>
        private static ColorTheme.ThemeKind _farbwerte = ColorTheme.ThemeKind.NONE;

        /// <summary>
        /// Temporärer Status des DMS-Pfads
        /// </summary>
        public static InspectionFlags temp_DMS_defekt = InspectionFlags.none;
    }
}
