/*
 * Defines the cash booking entity, a row of the kasse table, whose mapped properties all store
 * through EntityBase.SetField. It also holds two SQL texts: a MERGE that inserts or updates one
 * booking by Id, and the script that creates the kasse table and its index. The C# defaults for
 * the booking date, the creation time and the two flags match the column defaults in that script,
 * so a fresh entity and a freshly inserted row agree.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Windows.Forms;
using Data;

namespace App.Entities
{
    /// <summary>
    /// Kassa-Buchungs-Entität
    /// </summary>
    public class BookingEntry : EntityBase
    {
        /// <summary>
        /// Each new entry takes the user number of the current employee when it is constructed, so
        /// AppContext.Mitarbeiter must already be set at that point, or reading UserNr from it
        /// throws.
        /// </summary>
        private int _usernr = App.Core.AppContext.Mitarbeiter.UserNr;
        private decimal _brutto = 0;
        /// <summary>
        /// Defaults to the construction time; the column's own GETDATE() default only applies when
        /// an insert leaves BelegDatum out.
        /// </summary>
        private DateTime _belegdatum = DateTime.Now;
        /// <summary>
        /// Also set at construction, and the merge writes it only in its insert branch, as
        /// Erstellt, so an update never changes the creation time.
        /// </summary>
        private DateTime _erstellt = DateTime.Now;
        /// <summary>
        /// Both flags start false, matching the "bit not null default 0" columns storniert and
        /// fixiert in Create_Kasse.
        /// </summary>
        private bool _isstorno = false;
        private bool _isfix = false;

        /// <summary>
        /// Die eindeutige ID der Buchung.
        /// Wird von der DB automatisch vergeben.
        /// </summary>
        private int _id;

        // Kassa-Felder Backing
        private int _buchungsart_id;
        /// <summary>
        /// Nullable to match the nullable Referenz_Id column; null means the booking refers to no
        /// stock movement.
        /// </summary>
        private int? _refid;
        /// <summary>
        /// The string lengths enforced by the StringLength attributes (50, 150, 500) equal the
        /// nvarchar sizes of Belegnummer, Gegenpartei and Bemerkung in Create_Kasse.
        /// </summary>
        private string _belegnr;
        private string _gegenpartei;
        private string _bemerkung;

        // NotMapped
        [NotMapped]
        public BookingTypeSchema Buchungsart;

        /// <summary>
        /// Die ID der Buchung.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get => _id; set => SetField(ref _id, value, nameof(Id)); }

        /// <summary>
        /// Belegnummer für Kassa-Buchungen, z.B. der Bon.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Belegnummer
        { get => _belegnr; set => SetField(ref _belegnr, value, nameof(Belegnummer)); }

        /// <summary>
        /// Das Datum der Buchung (Geschäftsvorfallsdatum).
        /// </summary>
        public DateTime BelegDatum
        { get => _belegdatum; set => SetField(ref _belegdatum, value, nameof(BelegDatum)); }

        /// <summary>
        /// ID der Buchungsart.
        /// </summary>
        public int Buchungsart_Id
        { get => _buchungsart_id; set => SetField(ref _buchungsart_id, value, nameof(Buchungsart_Id)); }


        /// <summary>
        /// Der Gesamtbetrag. Positiv für Einnahme, Negativ für Ausgabe.
        /// </summary>
        [Column(TypeName = "decimal(18,2)")]
        public decimal GesamtBrutto
        { get => _brutto; set => SetField(ref _brutto, value, nameof(GesamtBrutto)); }

        /// <summary>
        /// Name des Geschäftspartners (Verkäufer bei Einnahme, Lieferant bei Ausgabe).
        /// </summary>
        [StringLength(150)]
        public string Gegenpartei
        { get => _gegenpartei; set => SetField(ref _gegenpartei, value, nameof(Gegenpartei)); }

        /// <summary>
        /// Referenz auf Lagerbewegung (Sales_ID oder Purchase_ID).
        /// </summary>
        public int? ReferenzID
        { get => _refid; set => SetField(ref _refid, value, nameof(ReferenzID)); }

        /// <summary>
        /// Bemerkung für die Buchung.
        /// </summary>
        [StringLength(500)]
        public string Bemerkung
        { get => _bemerkung; set => SetField(ref _bemerkung, value, nameof(Bemerkung)); }

        /// <summary>
        /// Flagt ob dieser Datensatz als storniert gilt.
        /// </summary>
        [DefaultValue(false)]
        [Required]
        public bool storniert
        { get => _isstorno; set => SetField(ref _isstorno, value, nameof(storniert)); }

        /// <summary>
        /// Flagt ob dieser Datensatz fixiert ist und nicht editiert werden kann.
        /// </summary>
        [DefaultValue(false)]
        [Required]
        public bool fixiert { get => _isfix; set => SetField(ref _isfix, value, nameof(fixiert)); }

        /// <summary>
        /// Flagt den Benutzer.
        /// </summary>
        [Required()]
        public int UserNr { get => _usernr; set => SetField(ref _usernr, value, nameof(UserNr)); }


        /// <summary>
        /// Matches on Id alone. With no match the row is inserted without an Id, so the IDENTITY
        /// column assigns one; with a match all editable columns are overwritten and geaendert is
        /// set to GETDATE(). HOLDLOCK keeps the range locked between the match test and the insert,
        /// so two concurrent merges for the same Id cannot both take the insert branch.
        /// </summary>
        static string SqlMerge_Kasse = """

                                       MERGE INTO kasse WITH(HOLDLOCK) AS T  

                                       USING (select @Id as Id, @Datum as BelegDatum) AS S                             
                                       ON S.Id = T.Id  

                                       WHEN NOT MATCHED THEN  
                                       INSERT (BelegDatum, Belegnummer, GesamtBrutto, Gegenpartei, Buchungsart_Id, Bemerkung, Referenz_Id, storniert, Erstellt)  
                                       VALUES (@Datum, @Belegnr, @Brutto, @Partei, @Art_Id, @Bemerkung, @RefID, @Isstorno, @erstellt)                       

                                       WHEN MATCHED THEN  
                                       UPDATE SET BelegDatum = @Datum, Belegnummer = @Belegnr, GesamtBrutto = @Brutto, Gegenpartei = @Partei, Buchungsart_Id = @Art_Id, 
                                       Bemerkung= @Bemerkung, Referenz_Id = @RefID, storniert = @Isstorno, geaendert = GETDATE();

                                       """;

        /// <summary>
        /// Id starts at 1 and grows by 1. GesamtBrutto uses decimal(18,2), the same type as the
        /// Column attribute on the property, so a value of 12.345 is stored with two decimals. The
        /// index on (BelegDatum, Buchungsart_Id) serves queries that filter by date, or by date and
        /// booking type.
        /// </summary>
        public static string Create_Kasse = """

                                           CREATE TABLE [dbo].kasse
                                           (
                                           	Id int IDENTITY(1,1) primary key not null,
                                               BelegDatum datetime default(GETDATE()) not null,
                                               Belegnummer nvarchar(50) null,
                                               GesamtBrutto decimal(18,2) default(0.00) not null,
                                               Gegenpartei nvarchar(150) null,
                                               Buchungsart_Id int not null,
                                               Bemerkung nvarchar(500) null,
                                               Referenz_Id int null,
                                               storniert bit not null default 0,
                                               fixiert bit not null default 0,
                                            	Erstellt datetime default(GETDATE()) not null,
                                               geaendert datetime default(GETDATE())
                                           );

                                           -- Index für Performance bei häufigen Abfragen (z.B. nach Datum oder Buchungsart)
                                           CREATE INDEX IX_kasse_BelegDatum_Buchungsart 
                                           ON kasse (BelegDatum, Buchungsart_Id);

                                           """;
    }
}
