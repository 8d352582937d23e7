/*
 * Describes a process type: a key, a type code, several integer and text fields and two flags,
 * each setter passing the change through the inherited SetField. The static Vorgangsarten list
 * supplies the lookups FindByTypeCode and GetProcessTypes, while LoadByCondition loads a separate,
 * filtered list. SaveProcessType writes one instance back. It first asks the database whether a
 * row for this ID exists, then runs either the update or the insert statement with the saved
 * properties bound as parameters. No method here refreshes the static list after a save.
 */
namespace Entities
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System;
    using System.Linq;
    using Core;

    public class ProcessType : Core.EntityBase
    {
        private int id;

        /// <summary>
        /// Der eindeutige Schlüssel
        /// </summary>
        [Key]
        public int ID
        {
            get
            {
                return this.id;
            }

            set
            {
                this.SetField(ref this.id, value, App.Text.StringTable.StringAt528());
            }
        }

        private int vorgangsartcode;

        public int VorgangsArtCode
        {
            get
            {
                return this.vorgangsartcode;
            }
            set
            {
                this.SetField(ref this.vorgangsartcode, value, App.Text.StringTable.GetText106());
            }
        }

        private int lfdnr;

        public int lfdNr
        {
            get
            {
                return this.lfdnr;
            }
            set
            {
                this.SetField(ref this.lfdnr, value, App.Text.StringTable.xa());
            }
        }

        private int lfnnralt;

        public int lfdNrAlt
        {
            get
            {
                return this.lfnnralt;
            }
            set
            {
                this.SetField(ref this.lfnnralt, value, App.Text.StringTable.xK());
            }
        }



        private int lfdnrweite;

        public int lfdNrWeite
        {
            get
            {
                return this.lfdnrweite;
            }
            set
            {
                this.SetField(ref this.lfdnrweite, value, App.Text.StringTable.xB());
            }
        }


              

        private string vorgangsart;

        /// <summary>
        /// Column maps this lower-case property to the column named VorgangsArt for attribute-based
        /// mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VorgangsArt")]
        [MaxLength(30, ErrorMessage = "Die VorgangsArt darf nicht größer als 30 Zeichen sein")]
        public string vorgangsArt
        {
            get
            {
                return this.vorgangsart;
            }
            set
            {
                this.SetField(ref this.vorgangsart, value, App.Text.StringTable.GetString6638());
            }
        }

        private string kuerzel;

        [MaxLength(3, ErrorMessage = "Die Kuerzel darf nicht größer als 3 Zeichen sein")]
        public string Kuerzel
        {
            get
            {
                return this.kuerzel;
            }
            set
            {
                this.SetField(ref this.kuerzel, value, App.Text.StringTable.ww());
            }
        }

        private string prefix;

        [MaxLength(40, ErrorMessage = "Die Prefix darf nicht größer als 40 Zeichen sein")]
        public string Prefix
        {
            get
            {
                return this.prefix;
            }
            set
            {
                this.SetField(ref this.prefix, value, App.Text.StringTable.xb());
            }
        }

        private string beschreibung;

        [MaxLength(255, ErrorMessage = "Die Beschreibung darf nicht größer als 255 Zeichen sein")]
        public string Beschreibung
        {
            get
            {
                return this.beschreibung;
            }
            set
            {
                this.SetField(ref this.beschreibung, value, App.Text.StringTable.StringAt733());
            }
        }

        private int anzahlkopien;




        /// <summary>
        /// Wieviel Kopien
        /// </summary>
        public int AnzahlKopien
        {
            get
            {
                return this.anzahlkopien;
            }
            set
            {
                this.SetField(ref this.anzahlkopien, value, App.Text.StringTable.xL());
            }
        }

        private string mailanlageprefix;

        /// <summary>
        /// Was ist der Filename für die Anlage
        /// </summary>
        [MaxLength(255, ErrorMessage = "Die MailAnlagePrexix darf nicht größer als 255 Zeichen sein")]
        public string MailAnlagePrefix
        {
            get
            {
                return this.mailanlageprefix;
            }
            set
            {
                this.SetField(ref this.mailanlageprefix, value, App.Text.StringTable.xM());
            }
        }

        private string mailbetreff;

        /// <summary>
        /// Was steht in der Mailbetreff
        /// </summary>
        [MaxLength(200, ErrorMessage = "Die Mailbetreff darf nicht größer als 200 Zeichen sein")]
        public string MailBetreff
        {
            get
            {
                return this.mailbetreff;
            }
            set
            {
                this.SetField(ref this.mailbetreff, value, App.Text.StringTable.aup());
            }
        }

        private string mailtext;

        public string MailText
        {
            get
            {
                return this.mailtext;
            }
            set
            {
                this.SetField(ref this.mailtext, value, App.Text.StringTable.auq());
            }
        }

        private string mailabsender;

        /// <summary>
        /// Absender für Mails die von Belegen ausgehen
        /// </summary>
        [MaxLength(50, ErrorMessage = "Die MailAbsender darf nicht größer als 50 Zeichen sein")]
        public string MailAbsender
        {
            get
            {
                return this.mailabsender;
            }
            set
            {
                this.SetField(ref this.mailabsender, value, App.Text.StringTable.xm());
            }
        }

        /// <summary>
        /// A newly constructed instance starts with MailShowDialog true, and with openAdobe false
        /// from the field below.
        /// </summary>
        private bool mailshowdialog = true;

        /// <summary>
        /// Defaultmässig sinnvoll das Mail erst zu öffnen
        /// </summary>
        public bool MailShowDialog
        {
            get
            {
                return this.mailshowdialog;
            }
            set
            {
                this.SetField(ref this.mailshowdialog, value, App.Text.StringTable.xN());
            }
        }

        private bool openadobe = false;

        public bool openAdobe
        {
            get
            {
                return this.openadobe;
            }
            set
            {
                this.SetField(ref this.openadobe, value, App.Text.StringTable.xO());
            }
        }






        /// <summary>
        /// Held as an int and bound as SqlDbType.Int when saved, not as a Bit like MailShowDialog
        /// and openAdobe.
        /// </summary>
        private int iskreditorbeleg;

        /// <summary>
        /// Definiert wenn Beleg einen Kreditor ist
        /// </summary>
        public int isKreditorBeleg
        {
            get
            {
                return this.iskreditorbeleg;
            }
            set
            {
                this.SetField(ref this.iskreditorbeleg, value, App.Text.StringTable.GetString6639());
            }
        }







        private int ercode;

        public int eRCode
        {
            get
            {
                return this.ercode;
            }
            set
            {
                this.SetField(ref this.ercode, value, App.Text.StringTable.GetString6301());
            }
        }





        [NonSerialized()]
        private static System.ComponentModel.BindingList<ProcessType> vorgangsarten;



        public static System.ComponentModel.BindingList<ProcessType> Vorgangsarten
        {
            // The ?? does not store the loaded list in the field, so while vorgangsarten is null
            // every read loads a new list; two reads give separate instances, and edits to one are
            // not seen in the other. Only assigning through the setter makes reads return one
            // shared list.
            get => vorgangsarten ?? Core.ListLoader.LoadBindingList<ProcessType>(App.Text.StringTable.GetString6640());
            set => vorgangsarten = value;
        }

        /// <summary>
        /// Member method for get a Vorgangsart by VorgangsArtCode
        /// </summary>
        /// <param name="VorgangsArtCode"> Code for search</param>
        /// <returns> Return a Vorgangsart class with assigned code</returns>
        public static ProcessType FindByTypeCode(int VorgangsArtCode)
        {
            // Returns the first entry with that code, or null if none matches; with no list
            // assigned, this call loads a fresh list first.
            return Vorgangsarten.FirstOrDefault(f => f.VorgangsArtCode == VorgangsArtCode);
        }

        ///////// #################### --------public methods -------------

        public static System.Collections.Generic.List<ProcessType> LoadByCondition(string condition)
        {
            // condition is placed as-is between two StringTable texts, so the caller supplies the
            // exact filter text; the result is a new List with no tie to Vorgangsarten.
            return Core.ListLoader.ToObjectList<ProcessType>(App.Text.StringTable.GetString6641() + condition + App.Text.StringTable.GetText40());
        }

        /// <summary>
        /// Returns Vorgangsarten itself, so it has the same loading behaviour as that getter.
        /// </summary>
        public static System.ComponentModel.BindingList<ProcessType> GetProcessTypes() { return Vorgangsarten; }
        /// <summary>
        /// Speichert ein VorgangsArten
        /// </summary>
        public void SaveProcessType()
        {
            // Insert versus update is decided by asking the database about the row for ID, so an
            // instance whose ID is not yet stored takes the insert path. Example: ID 7 with an
            // existing row leads to the update statement.
            bool is_exist = global::App.Core.AppState.Sql.FirstValueIsTrue(string.Format(App.Text.StringTable.GetString6642(), this.ID),
                                       App.Text.StringTable.GetText5());

            // This starting value is always replaced by one of the two branches below.
            string q = App.Text.StringTable.GetText5();

            if (is_exist)
                q = App.Text.StringTable.GetString6643();  // update
            else
                q = App.Text.StringTable.GetString6644(); // neuanlegen

            var sqlcommand = new System.Data.SqlClient.SqlCommand(q);

            // Every column is bound as a typed parameter, an unset one as a database null. Each name
            // must match a placeholder in the chosen statement.
            sqlcommand.Parameters.AddRange(
                 new System.Data.SqlClient.SqlParameter[]{  // die Syntax hier macht das SQL Injection praktisch nicht möglich
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt528(), System.Data.SqlDbType.Int) {Value = this.ID},                    
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetText106(), System.Data.SqlDbType.Int) {Value = this.VorgangsArtCode},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xa(), System.Data.SqlDbType.Int) {Value = this.lfdNr},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xK(), System.Data.SqlDbType.Int) {Value = this.lfdNrAlt},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xB(), System.Data.SqlDbType.Int) {Value = this.lfdNrWeite},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt592(), System.Data.SqlDbType.NVarChar) {Value = this.vorgangsArt},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.ww(), System.Data.SqlDbType.NVarChar) {Value = this.Kuerzel},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xb(), System.Data.SqlDbType.NVarChar) {Value = this.Prefix},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt733(), System.Data.SqlDbType.NVarChar) {Value = this.Beschreibung},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xL(), System.Data.SqlDbType.Int) {Value = this.AnzahlKopien},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xM(), System.Data.SqlDbType.NVarChar) {Value = this.MailAnlagePrefix},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.aup(), System.Data.SqlDbType.NVarChar) {Value = this.MailBetreff},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.auq(), System.Data.SqlDbType.NVarChar) {Value = this.MailText},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xm(), System.Data.SqlDbType.NVarChar) {Value = this.MailAbsender},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xN(), System.Data.SqlDbType.Bit) {Value = this.MailShowDialog},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetString6639(), System.Data.SqlDbType.Int) {Value = this.isKreditorBeleg},
                    new System.Data.SqlClient.SqlParameter(App.Text.StringTable.xO(), System.Data.SqlDbType.Bit) {Value = this.openAdobe},
                }
            );
            global::App.Archiving.SqlParameterExtensions.NullValuesAsDbNull(sqlcommand.Parameters);
            // The statement runs without reading a result back, so ID and the static Vorgangsarten
            // list keep their current values after the save.
            global::App.Core.AppState.Sql.ExecuteCommand(sqlcommand);
        }

        public bool newitem = false;
    }



}
