/*
 * Holds one stored address-book entry that belongs to an address (AdressCode): name, street,
 * postal and contact fields, travel figures and tax identifiers. Each setter hands its value and a
 * name from StringTable to the inherited SetField. LoadByAddress loads all entries for an address
 * and also keeps them in the static Liste. The isDefault setter walks Liste, so setting one entry
 * as default clears the flag on the others in that list. Save writes every field as a SQL
 * parameter and adopts the returned key for a new entry. BindComboBox binds a loaded list to a
 * ComboBox, and each selection change then moves the default in memory and runs a statement for
 * the chosen entry.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App;
using App.Controls;
using App.Core;
using App.Resources;
using Data;

namespace App.Entities
{
    public class AddressBookEntry : EntityBase
    {
        /// <summary>
        /// Key of the entry. A value of zero or less means it has no key yet: cmdstr then picks the
        /// second statement text, and Save adopts the key returned by the scalar query.
        /// </summary>
        int id;
        [Key]
        public int Id
        {
            get { return id; }
            set { this.SetField<int>(ref id, value, StringTable.EI()); }
        }

        /// <summary>The key under the name the delivery address callers use (Id).</summary>
        [NotMapped]
        public int LieferanschriftId => Id;

        /// <summary>
        /// Key of the owning address. CreateDefault fills it from its AdressId argument, and
        /// OnSelectionChanged formats it, together with Id, into its statement.
        /// </summary>
        int adresscode;
        public int AdressCode
        {
            get { return adresscode; }
            set { this.SetField<int>(ref adresscode, value, StringTable.GetCachedString970()); }
        }

        string anrede;
        [MaxLength(20, ErrorMessage = "Die Anrede darf nicht größer als 20 Zeichen sein")]
        public string Anrede
        {
            get { return anrede; }
            set { this.SetField<string>(ref anrede, value, StringTable.GetString1961()); }
        }

        string name1;
        [MaxLength(50, ErrorMessage = "Die Name1 darf nicht größer als 50 Zeichen sein")]
        public string Name1
        {
            get { return name1; }
            set { this.SetField<string>(ref name1, value, StringTable.fZ()); }
        }

        string name2;
        [MaxLength(50, ErrorMessage = "Die Name2 darf nicht größer als 50 Zeichen sein")]
        public string Name2
        {
            get { return name2; }
            set { this.SetField<string>(ref name2, value, StringTable.GN()); }
        }

        string name3;
        [MaxLength(50, ErrorMessage = "Die Name3 darf nicht größer als 50 Zeichen sein")]
        public string Name3
        {
            get { return name3; }
            set { this.SetField<string>(ref name3, value, StringTable.GetCachedString1183()); }
        }

        string strasse1;
        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse1
        {
            get { return strasse1; }
            set { this.SetField<string>(ref strasse1, value, StringTable.GO()); }
        }

        string strasse2;
        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse2
        {
            get { return strasse2; }
            set { this.SetField<string>(ref strasse2, value, StringTable.GetCachedString1185()); }
        }

        string plz;
        [MaxLength(10, ErrorMessage = "Die PLZ darf nicht größer als 10 Zeichen sein")]
        public string PostalCode
        {
            get { return plz; }
            set { this.SetField<string>(ref plz, value, StringTable.GP()); }
        }

        string ort;
        [MaxLength(40, ErrorMessage = "Die Ort darf nicht größer als 40 Zeichen sein")]
        public string City
        {
            get { return ort; }
            set { this.SetField<string>(ref ort, value, StringTable.Go()); }
        }

        string landcode;
        [MaxLength(3, ErrorMessage = "Die LandCode darf nicht größer als 3 Zeichen sein")]
        public string LandCode
        {
            get { return landcode; }
            set { this.SetField<string>(ref landcode, value, StringTable.GetCachedString981()); }
        }

        string mail;
        [MaxLength(50, ErrorMessage = "Die Mailadresse darf nicht größer als 100 Zeichen sein")]
        public string eMail
        {
            get { return mail; }
            set { this.SetField<string>(ref mail, value, StringTable.GetCachedString1191()); }
        }

        string tel;
        [MaxLength(50, ErrorMessage = "Die Telefon darf nicht größer als 50 Zeichen sein")]
        public string Telefon
        {
            get { return tel; }
            set { this.SetField<string>(ref tel, value, StringTable.GetString2114()); }
        }

        /// <summary>
        /// Backing field of isDefault. Other entries are cleared by writing this field rather than
        /// the property, because the property refuses to turn a default off.
        /// </summary>
        bool isdefault;
        public bool isDefault
        {
            get { return isdefault; }
            set
            {
                // While LoadByAddress runs, the value is stored as given, without SetField and
                // without any check on other entries. Otherwise a default cannot be switched off
                // directly: the attempt shows a toast for 5000 ms and leaves the flag set. So the
                // default only moves when another entry is set to true, and an unchanged value
                // does nothing.
                if (IsLoading == true)
                    isdefault = value;
                else if (isdefault == true && value == false)
                    Toast.Show(StringTable.LookupString3245(), StringTable.LookupString3246(), null, 5000);
                else if (isdefault != value)
                {
                    // Setting true first clears every other flagged entry in the shared Liste. For
                    // example, with A flagged and B not, setting B true leaves A false with
                    // HasChanges set, and B true.
                    if (value == true)
                    {
                        foreach (var l in from l in Liste
                                          where l != this &&
                                                l.isDefault == true
                                          select l)
                        {
                            // Writing the field skips the refusal branch that would otherwise keep
                            // A's flag. Because SetField is not used here, HasChanges and the
                            // change notification are raised by hand.
                            l.isdefault = false;
                            l.HasChanges = true;

                            l.OnPropertyChanged(StringTable.GetCachedString1016());
                        }
                    }

                    // This entry's own flag is set through SetField only after the other entries
                    // have been cleared.
                    this.SetField<bool>(ref isdefault, value, StringTable.GetCachedString1016());
                }
            }
        }

        /// <summary>
        /// Static, so it is shared by every entry rather than held per instance. It is true only
        /// while LoadByAddress fills Liste, which is what lets the isDefault setter store raw
        /// values during loading.
        /// </summary>
        static bool IsLoading = false;

        int versandartcode;
        public int VersandArtCode
        {
            get { return versandartcode; }
            set { this.SetField<int>(ref versandartcode, value, StringTable.GetCachedString978()); }
        }

        string bemerkung;
        public string Bemerkung
        {
            get { return bemerkung; }
            set { this.SetField<string>(ref bemerkung, value, StringTable.GS()); }
        }

#nullable enable
        int? anreisemeter;
        public int? AnreiseMeter
        {
            get { return anreisemeter; }
            set { this.SetField<int?>(ref anreisemeter, value, StringTable.GetString1568()); }
        }

        int? anreisesec;
        public int? AnreiseSec
        {
            get { return anreisesec; }
            set { this.SetField<int?>(ref anreisesec, value, StringTable.GetString5570()); }
        }
#nullable disable

        /// <summary>
        /// A new entry starts with fibuKZ 1 rather than 0.
        /// </summary>
        int fibukz = 1;
        public int fibuKZ
        {
            get { return fibukz; }
            set { this.SetField<int>(ref fibukz, value, StringTable.CachedString4277()); }
        }

        string ust;
        [MaxLength(20, ErrorMessage = "Die UstId darf nicht größer als 20 Zeichen sein")]
        public string ustid
        {
            get { return ust; }
            set { this.SetField<string>(ref ust, value, StringTable.CachedString2817()); }
        }

        string steuernr;
        [MaxLength(20, ErrorMessage = "Die Steuernummer darf nicht größer als 20 Zeichen sein")]
        public string Steuernummer
        {
            get { return steuernr; }
            set { this.SetField<string>(ref steuernr, value, StringTable.CachedString2827()); }
        }

        /// <summary>
        /// Picks the statement text for Save: the first when the entry already has a positive Id,
        /// the second when Id is 0 or less.
        /// </summary>
        string cmdstr
        {
            get { return (Id > 0) ? StringTable.GetString7235() : StringTable.GetString7234(); }
        }

        /// <summary>
        /// Builds one command that carries every field as a parameter and runs it as a scalar
        /// query. The nullable AnreiseMeter and AnreiseSec are passed as they are, string fields
        /// get an explicit NVarChar size, Bemerkung uses Text with size -1, and isDefault is added
        /// as a Bit.
        /// </summary>
        public void Save()
        {
            SqlCommand cmd = new(cmdstr);

            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.EI(), Id, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString970(), AdressCode, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString978(), VersandArtCode, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetString1568(), AnreiseMeter, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetString5570(), AnreiseSec, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.CachedString4277(), fibuKZ, null);

            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetString1961(), 20, Anrede, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.fZ(), 50, Name1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GN(), 50, Name2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString1183(), 50, Name3, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GO(), 50, Strasse1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString1185(), 50, Strasse2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GP(), 10, PostalCode, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.Go(), 50, City, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString981(), 50, LandCode, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.CachedString2817(), 50, ustid, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.CachedString2827(), 50, Steuernummer, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GS(), -1, Bemerkung, SqlDbType.Text);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString1191(), 50, eMail, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetString2114(), 50, Telefon, SqlDbType.NVarChar);

            cmd.Parameters.Add(StringTable.GetCachedString1016(), SqlDbType.Bit).Value = isDefault;
            // The scalar result is read for both statement texts but is only used when the entry
            // had no key yet.
            int _id = AppSettings.Sql.ScalarOfType<int>(cmd, true);

            // Example: a new entry with Id 0 uses the second statement; if the query returns 57,
            // Id becomes 57 and later saves take the first statement. For an entry with Id 12 the
            // returned value is ignored.
            if (Id <= 0)
            {
                Id = _id;
            }
        }

        public void Delete()
        {
            // Formats the entry's Id into the statement text. The in-memory entry and Liste stay
            // as they are.
            AppSettings.Sql.ExecuteStatement(string.Format(StringTable.GetString7236(), Id), false);
        }

        public static BindingList<AddressBookEntry> LoadByAddress(int AdressId)
        {
            // IsLoading is raised for the whole query, so any isDefault assignment made while the
            // rows are mapped is stored as given.
            IsLoading = true;
            // Replaces the shared Liste. From then on the isDefault setter of every entry works
            // against this newest list, including entries loaded by an earlier call.
            Liste = DataMapper.QueryBindingList<AddressBookEntry>(string.Format(StringTable.GetString7237(), AdressId));
            IsLoading = false;
            return Liste;
        }

        /// <summary>
        /// The list most recently returned by LoadByAddress, shared by all entries. It is the set
        /// in which the isDefault setter clears other defaults.
        /// </summary>
        static BindingList<AddressBookEntry> Liste;

        /// <summary>
        /// LoadForAddress, LoadList and GetLieferanschriften are further names for LoadByAddress,
        /// and FillCombo is another name for BindComboBox. Each of them therefore replaces Liste as
        /// well.
        /// </summary>
        public static BindingList<AddressBookEntry> LoadForAddress(int AdressId) => LoadByAddress(AdressId);

        public static BindingList<AddressBookEntry> LoadList(int AdressId) => LoadByAddress(AdressId);

        public static BindingList<AddressBookEntry> GetLieferanschriften(int AdressId) => LoadByAddress(AdressId);

        public static BindingList<AddressBookEntry> FillCombo(ComboBox Control, int AdressId) => BindComboBox(Control, AdressId);

        public static AddressBookEntry LoadById(int Id)
        {
            // Unlike LoadByAddress, this neither raises IsLoading nor replaces Liste.
            AddressBookEntry adresse = DataMapper.QuerySingle<AddressBookEntry>(string.Format(StringTable.GetString7238(), Id));
            return adresse;
        }

        public static AddressBookEntry CreateDefault(int AdressId)
        {
            // The new entry keeps Id 0, so its first Save takes the no-key path. LandCode is null
            // when Country.Default is null. Setting isDefault = false changes nothing, because the
            // flag already starts false.
            var av = new AddressBookEntry() { AdressCode = AdressId, LandCode = global::AddressEditor.Country.Default?.LandCode, VersandArtCode = ShippingMethods.DefaultValue, isDefault = false };

            return av;
        }

        public static BindingList<AddressBookEntry> BindComboBox(ComboBox Control, int AdressId)
        {
            // Loading here also replaces Liste, which the isDefault setter reached from
            // OnSelectionChanged works against.
            var list = AddressBookEntry.LoadByAddress(AdressId);

            // The display and value members use the same name strings that Name1 and Id pass to
            // SetField.
            Control.DisplayMember = StringTable.fZ();
            Control.ValueMember = StringTable.EI();
            Control.DataSource = list;

            if (list.Count > 0)
            {
                // Selects the entry flagged as default. With no flagged entry, FirstOrDefault
                // yields null and SelectedValue is set to null.
                Control.SelectedValue = list.FirstOrDefault(w => w.isdefault == true)?.Id;

                // The selection handler is attached only when there is more than one entry to
                // choose between.
                if (list.Count > 1)
                    Control.SelectedIndexChanged += OnSelectionChanged;
            }

            return list;
        }

        public static void OnSelectionChanged(object sender, EventArgs e)
        {
            // The handler expects its sender to be a ComboBox bound to AddressBookEntry items, as
            // BindComboBox sets up.
            var ctrl = (ComboBox)sender;
            var av = (AddressBookEntry)ctrl.SelectedItem;

            if (av != null)
            {
                // Going through the property clears the other defaults in Liste in memory. The
                // statement below runs even when the chosen entry was already the default, in
                // which case the setter changes nothing.
                av.isDefault = true;

                var cmd = string.Format(StringTable.GetString7239(), av.Id, av.AdressCode);
                AppSettings.Sql.ExecuteStatement(cmd, false);
            }
        }
    }
}
