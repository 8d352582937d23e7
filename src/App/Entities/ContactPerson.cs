/*
 * Holds one contact person of an address, keyed by address code and contact number, and moves it
 * between the database, a BindingList and a Windows Forms combo box. LoadList fills a static list
 * shared by every instance. The isDefault setter walks that list to keep a single default, and
 * SaveChanges first deletes the queued Deleted entries and then saves each list item. Setters
 * route through the base SetField, so edits raise PropertyChanged and mark HasChanges. Because the
 * list, the deletion queue and the loading flag are static, only one loaded list is held at a
 * time, and LoadList must run before isDefault is changed or SaveChanges is called.
 */
using App.Controls;
using App.Core;
using App.Resources;
using Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace App.Entities
{
    public class ContactPerson : EntityBase
    {
        private int adresscode;

        /// <summary>
        /// Together with AnsprechpartnerNr this forms the composite key, and Delete, FindByKey and
        /// the existence check in Save all format both values into their SQL.
        /// </summary>
        [Key]
        public int AdressCode
        {
            get => adresscode;
            set => SetField( ref adresscode, value );
        }
        
        private int ansprechpartnernr;
        
        /// <summary>
        /// Save assigns this when the record is new, from a scalar query scoped to AdressCode, and
        /// FindByKey treats a zero or negative value as no record.
        /// </summary>
        [Key]
        public int AnsprechpartnerNr
        {
            get => ansprechpartnernr;
            set => SetField( ref ansprechpartnernr, value );
        }
        
        private string anrede;
        
        [MaxLength( 20, ErrorMessage = "Die Anrede darf nicht größer als 20 Zeichen sein" )]
        public string Anrede {
            get => anrede;
            set => SetField( ref anrede, value );
        }

        private string titel;

        [MaxLength( 50, ErrorMessage = "Die Titel darf nicht größer als 25 Zeichen sein" )]
        public string Titel {
            get => titel;
            set => SetField( ref titel, value );
        }

        private string position;
        
        [MaxLength( 50, ErrorMessage = "Die Titel darf nicht größer als 25 Zeichen sein" )]
        public string Position {
            get => position;
            set => SetField( ref position, value );
        }

        private string name;

        [MaxLength( 50, ErrorMessage = "Die Name1 darf nicht größer als 50 Zeichen sein" )]
        public string Name {
            get => name;
            set => SetField( ref name, value );
        }

        private string vorname;
        
        [MaxLength( 30, ErrorMessage = "Die Vorname darf nicht größer als 30 Zeichen sein" )]
        public string Vorname {
            get => vorname;
            set => SetField( ref vorname, value );
        }
        
        private string strasse;
        
        [MaxLength( 50, ErrorMessage = "Die Strasse darf nicht größer als 50 Zeichen sein" )]
        public string Strasse {
            get => strasse;
            set => SetField( ref strasse, value );
        }
        
        private string plz;
        
        [MaxLength( 10, ErrorMessage = "Die PLZ darf nicht größer als 10 Zeichen sein" )]
        public string PLZ {
            get => plz;
            set => SetField( ref plz, value );
        } 
        
        private string ort;
        
        [MaxLength( 50, ErrorMessage = "Die Ort darf nicht größer als 50 Zeichen sein" )]
        public string Ort {
            get => ort;
            set => SetField( ref ort, value );
        } 
        
        private string landcode;
        
        [MaxLength( 3, ErrorMessage = "Die LandCode darf nicht größer als 3 Zeichen sein" )]
        public string LandCode {
            get => landcode;
            set => SetField( ref landcode, value );
        }
        
        private string telefon;
        
        [MaxLength( 25, ErrorMessage = "Die Telefon darf nicht größer als 25 Zeichen sein" )]
        public string Telefon {
            get => telefon;
            set => SetField( ref telefon, value );
        }
        
        private string fax;
        
        [MaxLength( 25, ErrorMessage = "Die Fax darf nicht größer als 25 Zeichen sein" )]
        public string Fax {
            get => fax;
            set => SetField( ref fax, value );
        }
        
        private string mobiltelefon;
        
        [MaxLength( 25, ErrorMessage = "Die Mobiltelefon darf nicht größer als 25 Zeichen sein" )]
        public string Mobiltelefon {
            get => mobiltelefon;
            set => SetField( ref mobiltelefon, value );
        }
        
        private string email;
        
        [MaxLength( 50, ErrorMessage = "Die eMail darf nicht größer als 50 Zeichen sein" )]
        public string eMail {
            get => email;
            set => SetField( ref email, value );
        }
        
        private string bemerkung;
        
        public string Bemerkung {
            get => bemerkung;
            set => SetField( ref bemerkung, value );
        }
        
        private bool aktiv;
        
        public bool Aktiv {
            get => aktiv;
            set => SetField( ref aktiv, value );
        }

        /// <summary>
        /// The backing field is written directly during loading and by the loop that clears other
        /// defaults, which bypasses SetField in those places.
        /// </summary>
        private bool isdefault = false;
        
        public bool isDefault {
            get => isdefault;
            set {
                // While LoadList runs, loaded values are taken as they are, with no notification,
                // no toast and no clearing of other defaults.
                if( IsLoading ) {
                    isdefault = value;
                }
                else {
                    // Turning the default off directly is refused: a toast is shown for 5000 ms
                    // and the field stays true, so the default only moves when another contact is
                    // set to true.
                    if( isdefault && value == false )
                        Toast.Show( StringTable.LookupString3245(), StringTable.LookupString3246(), null, 5000 );
                    else if( isdefault != value ) {
                        // Only the false-to-true case reaches this point with value true. For
                        // example, with contacts 1 (default) and 2, setting 2 to true clears the
                        // field on 1, flags 1 as changed and notifies its binding, and then sets
                        // 2.
                        if( value ) {
                            foreach( ContactPerson item in Liste.Where( IsOtherDefault ) ) {
                                item.isdefault = false;
                                item.HasChanges = true;
                                // Raising the notification on the other item lets bound controls
                                // show its cleared flag, and the base also marks that item
                                // changed.
                                item.OnPropertyChanged( "isDefault" );
                            }
                        }

                        SetField( ref isdefault, value );
                    }
                }
                
            }
        }

        /// <summary>
        /// This is static, so it is shared by every instance, and LoadList sets it around its
        /// query.
        /// </summary>
        private static bool IsLoading { get; set; }

        private string anzeigename;
        
        [MaxLength( 30, ErrorMessage = "Die Anzeigename darf nicht größer als 30 Zeichen sein" )]
        public string AnzeigeName {
            get => anzeigename;
            set => SetField( ref anzeigename, value );
        }

        /// <summary>
        /// Deletes this contact's record from the database.
        /// </summary>
        public void Delete() {
            // The delete runs at once with both keys and touches neither Liste nor Deleted.
            AppSettings.Sql.ExecuteNonQuery( string.Format( StringTable.GetString7155(), AdressCode, AnsprechpartnerNr ), false );
        }
        
        /// <summary>
        /// This writes the record to the database.
        /// </summary>
        public void Save()
        {
            // Existence by both keys decides between update and insert, and the base isNew flag is
            // not consulted.
            var exists = AppSettings.Sql.Exists( string.Format( StringTable.GetString7156(), AdressCode, AnsprechpartnerNr ) );
            // Both branches below overwrite this initial text.
            var Sql = StringTable.GetInitialSaveSql();
            int id = 0;
            if( exists ) Sql = StringTable.GetString7157();
            else {
                // For a new record the number comes from a scalar query formatted with AdressCode.
                // It is written into the insert text and back into the property, which raises a
                // change notification.
                id = AppSettings.Sql.ExecuteScalar<int>( string.Format( StringTable.GetString7158(), AdressCode ), null );
                Sql = string.Format( StringTable.GetString7159(), id );
                AnsprechpartnerNr = id;
            }
            
            var cmd = new SqlCommand( Sql );

            var Parameters = cmd.Parameters;
            
            // Parameter names follow the property names, except the active flag, whose name comes
            // from the string table, so the SQL templates must use the same names. Null strings
            // are sent as DBNull so the column receives SQL NULL.
            Parameters.AddRange( new SqlParameter[]
            {
                new SqlParameter( nameof( AdressCode ), System.Data.SqlDbType.Int ) { Value = AdressCode }
              , new SqlParameter( nameof( AnsprechpartnerNr ), System.Data.SqlDbType.Int ) { Value = AnsprechpartnerNr }
              , new SqlParameter( nameof( AnzeigeName ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.AnzeigeName ?? DBNull.Value }
              , new SqlParameter( nameof( Anrede ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Anrede ?? DBNull.Value }
              , new SqlParameter( nameof( Titel ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Titel ?? DBNull.Value }
              , new SqlParameter( nameof( Position ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Position ?? DBNull.Value }
              , new SqlParameter( nameof( Name ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Name ?? DBNull.Value }
              , new SqlParameter( nameof( Vorname ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Vorname ?? DBNull.Value }
              , new SqlParameter( nameof( Strasse ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Strasse ?? DBNull.Value }
              , new SqlParameter( nameof( PLZ ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.PLZ ?? DBNull.Value }
              , new SqlParameter( nameof( Ort ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Ort ?? DBNull.Value }
              , new SqlParameter( nameof( LandCode ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.LandCode ?? DBNull.Value }
              , new SqlParameter( nameof( Bemerkung ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Bemerkung ?? DBNull.Value }
              , new SqlParameter( nameof( Telefon ), System.Data.SqlDbType.NVarChar ) { Value = (object) this.Telefon ?? DBNull.Value }
              , new SqlParameter( nameof( Fax ), System.Data.SqlDbType.NVarChar) { Value = (object) this.Fax ?? DBNull.Value }
              , new SqlParameter( nameof( Mobiltelefon ), System.Data.SqlDbType.NVarChar) { Value = (object) this.Mobiltelefon ?? DBNull.Value }
              , new SqlParameter( nameof( eMail ), System.Data.SqlDbType.NVarChar) { Value = (object) this.eMail ?? DBNull.Value }
              , new SqlParameter( StringTable.GetActiveParameterName(), System.Data.SqlDbType.Bit ) { Value = this.Aktiv }
              , new SqlParameter( nameof( isDefault ), System.Data.SqlDbType.Bit ) { Value = this.isDefault }
            } );
            // Every field is written on each call, and HasChanges is neither read nor reset here.
            AppSettings.Sql.ExecuteCommand( cmd );
        }

        /// <summary>
        /// Returns null without a query when either key is zero or negative, so FindByKey(5, 0)
        /// gives null.
        /// </summary>
        public static ContactPerson FindByKey( int adressCode, int ansprechpartnernr ) => ( adressCode <= 0 || ansprechpartnernr <= 0 ? null : DataMapper.QuerySingle<ContactPerson>( string.Format( StringTable.GetString7160(), adressCode, ansprechpartnernr ) ) );

        /// <summary>
        /// Each call replaces the shared Liste, so lists returned earlier are no longer the ones
        /// isDefault and SaveChanges act on.
        /// </summary>
        public static BindingList<ContactPerson> LoadList( int adressCode ) {
            // IsLoading makes the isDefault setter accept loaded values silently, and because it
            // is static it applies to every instance while the query runs.
            IsLoading = true;
            // An address code of zero or less yields an empty list without a query.
            Liste = adressCode <= 0 ? new BindingList<ContactPerson>() : DataMapper.QueryBindingList<ContactPerson>( string.Format( StringTable.GetString7161(), adressCode ) );
            IsLoading = false;
            return Liste;
        }

        /// <summary>
        /// Shared by the isDefault setter and SaveChanges, and null until LoadList first runs.
        /// </summary>
        private static BindingList<ContactPerson> Liste { get; set; }

        public static void SaveChanges() {
            // Deletions run before saves, in one statement formatted with the AdressCode of the
            // first queued entry, so every queued entry is taken to belong to that address.
            if( Deleted.Count > 0 ) {
                // Entries with a zero or negative number are left out of the id listing.
                var strIDs = EnumerableExtensions.ListingBy( Deleted.Where( e => e.AnsprechpartnerNr > 0 ), e => e.AnsprechpartnerNr, false );
                AppSettings.Sql.ExecuteNonQuery( string.Format( StringTable.GetString7162(), Deleted[ 0 ].AdressCode, strIDs ), false );
                // The queue is cleared after the statement so a second SaveChanges does not repeat
                // it.
                Deleted.Clear();
                if( System.Diagnostics.Debugger.IsAttached ) Console.WriteLine( StringTable.GetString7163() + strIDs + StringTable.GetString7164() );
            }
            // Every loaded contact is saved, changed or not, and each Save chooses insert or
            // update for itself.
            foreach( ContactPerson item in Liste ) {
                item.Save();
            }
        }

        private static List<ContactPerson> deleted;

        /// <summary>
        /// The list is created on first read, and assigning null makes the next read start a fresh
        /// empty list.
        /// </summary>
        public static List<ContactPerson> Deleted {
            get {
                return deleted ?? ( deleted = new List<ContactPerson>() );
            }
            set {
                deleted = value;
            }
        }

        /// <summary>
        /// Loads the contacts, which replaces Liste, and binds a copied List by display name and
        /// number. The returned list holds the same objects as Liste.
        /// </summary>
        public static List<ContactPerson> BindComboBox( ComboBox cbAnsprechpartner, int adressCode ) {
            var liste = ContactPerson.LoadList( adressCode ).ToList();
            cbAnsprechpartner.DataSource = liste;
            cbAnsprechpartner.DisplayMember = "AnzeigeName";
            cbAnsprechpartner.ValueMember = "AnsprechpartnerNr";
            // Preselects the default contact. When none is default, FirstOrDefault gives null and
            // SelectedValue is set to null.
            if( liste.Count > 0 ) cbAnsprechpartner.SelectedValue = liste.FirstOrDefault( e => e.isDefault )?.AnsprechpartnerNr;
            return liste;
        }

        /// <summary>
        /// Intended as a combo box event handler: sender must be a ComboBox whose items are
        /// ContactPerson objects.
        /// </summary>
        public static void OnDefaultSelected( object sender, EventArgs e ) {
            var cbAnsprechpartner = sender as ComboBox;
            var selAnsprechpartner = (ContactPerson) cbAnsprechpartner.SelectedItem;
            if( selAnsprechpartner != null ) {
                // Going through the setter clears the flag on the other contacts in Liste before
                // the database is updated.
                selAnsprechpartner.isDefault = true;
                // The argument order here is the contact number first and then the address code,
                // unlike the other templates in this class.
                var cmd = string.Format( StringTable.GetString7165(), selAnsprechpartner.AnsprechpartnerNr, selAnsprechpartner.AdressCode );
                AppSettings.Sql.ExecuteNonQuery( cmd, false );
            }
        }
        
        /// <summary>
        /// These aliases forward to LoadList, BindComboBox and OnDefaultSelected and add no
        /// behavior of their own.
        /// </summary>
        public static BindingList<ContactPerson> LoadForAddress( int adressCode ) => LoadList( adressCode );

        public static BindingList<ContactPerson> GetAnsprechpartner( int adressCode ) => LoadList( adressCode );

        public static List<ContactPerson> FillCombo( ComboBox cbAnsprechpartner, int adressCode ) => BindComboBox( cbAnsprechpartner, adressCode );

        public static void OnSelectionChanged( object sender, EventArgs e ) => OnDefaultSelected( sender, e );

        /// <summary>
        /// Uses reference comparison, so the contact being set is excluded even if another object
        /// has the same keys.
        /// </summary>
        private bool IsOtherDefault( ContactPerson item ) => item != this && item.isDefault;
    }
}
