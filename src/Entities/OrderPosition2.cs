/*
 * Models one position of a transaction as a change-notifying entity. Every mapped property writes
 * through EntityBase.Set, and Menge and faktorMenge also record or clear a validation error.
 * Price, discount and tax figures are worked out from Preis, Menge, Rabatt and MwstSatz on each
 * read rather than stored. Saving goes through one merge command whose SQL text and parameter
 * names come from StringTable. Loading goes through ListLoader with query templates filled by
 * string.Format. The preceding position is reached through aus_id, and lists of allowances,
 * charges and customer history hang off each position.
 */
using App.Business;
using App.Core;
using App.Text;
using Core;
using s2industries.ZUGFeRD;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TaxRate = App.Entities.TaxRate;

namespace Entities
{
    /// <summary>
    /// Properties keep their values in private fields and change them through Set, so bindings see
    /// each change. The NotMapped ones live only in memory, and CreateMergeCommand does not send
    /// them.
    /// </summary>
    public class OrderPosition2 : EntityBase
    {
        /// <summary>
        /// Starts at -1 so a new position counts as unsaved. Delete returns true without running a
        /// statement for any id of 0 or less, and Save replaces the id only with a positive value
        /// returned by the merge.
        /// </summary>
        private int xid = -1;
        private int vorgangsid;
        private int position;
        private char positiontyp;
        private int ausid;
        private int gruppenid;
        private int detailid;
        private int xposstatus;
        /// <summary>
        /// Starts at -1, like xid and zuabschlagcode. The merge sends these ints unchanged, because
        /// -1 is a value and not null.
        /// </summary>
        private int artikelcode = -1;
        private string artikelnr;
        private string zusatznr;
        private string artikeltext;
        private string artikelrtf;
        private bool xrtfformat = true;
        private string einheit;
        private decimal menge;
        /// <summary>
        /// Starts at 1, which passes the faktorMenge check. The plain decimal default of 0 would
        /// not pass it.
        /// </summary>
        private decimal faktormenge = 1;
        private decimal preis = 0;
        private decimal empfvkpreis = 0;
        private decimal rabatt = 0;
        private int zuabschlagcode = -1;
        private bool keinskonto = false;
        private decimal mwstschlsatz = 0;
        private int mwstid;
        /// <summary>
        /// Both tax codes start from string table entries and are parsed on demand by TaxCategory
        /// and TaxType. Neither one is among the merge parameters.
        /// </summary>
        private string taxcategorycode = StringTable.GetString6557();
        private string taxTypeCode = StringTable.GetString6558();
        private int eakonto;
        private int fibukonto;
        private DateTime xdispdatum;
        private string gpbelegnr;
        private int gpbelegtyp;
        private DateTime gpbelegdatum;
        private string gpartikelnr;
        private int zeichnungid;
        private int seriennrid;
        private DateTime mindhaltbarbis;
        private int verpackungid;
        private int customposdetailid;
        private int arbeitsplanid;
        private int stuecklistenid;
        private string gpzeichnungsnr;
        private string gpbarcode;
        private int _rowindex;
        private decimal loadedpreis;
        private int lagerbewegungsid;
        private int lagerbewegungsausid;
        private int artcode;
        private int ausartcode;
        private string ausvorgangsnr;
        private DateTime ausvorgangsdatum;
        private int ausposition;
        private string auftragsnr;
        private DateTime billingperiodstart;
        private DateTime billingperiodend;
        private decimal auftragmenge;
        private decimal liefermenge;
        private decimal rechnungmenge;
        private int importausoffenervorgangsid;
        private BindingList<OfferItem> histories;
        private int lastartikelcode;
        /// <summary>
        /// ausPosition returns this when it is set, before falling back to a query by aus_id.
        /// </summary>
        private OrderPosition2 auspos;

        #region Db-Felder
        [Key]
        public int id { get => xid; set => Set(ref xid, value, nameof(id)); }

        public int VorgangsID { get => vorgangsid; set => Set(ref vorgangsid, value, nameof(VorgangsID)); }

        public int Position { get => position; set => Set(ref position, value, nameof(this.Position)); }

        /// <summary>
        /// When checked against these attributes, PositionTyp accepts only 'A' or 'T'. The default
        /// char '\0' does not match the pattern.
        /// </summary>
        [Required(ErrorMessage = "Das Feld ist erforderlich.")]
        [RegularExpression("^[AT]$", ErrorMessage = "Der Wert muss 'A' oder 'T' sein.")]

        public char PositionTyp { get => positiontyp; set => Set(ref positiontyp, value, nameof(this.PositionTyp)); }

        /// <summary>
        /// When auspos is not set, ausPosition loads the position with this id through LoadById.
        /// </summary>
        public int aus_id { get => ausid; set => Set(ref ausid, value, nameof(this.aus_id)); }

        public int gruppen_id { get => gruppenid; set => Set(ref gruppenid, value, nameof(this.gruppen_id)); }

        public int detail_id { get => detailid; set => Set(ref detailid, value, nameof(this.detail_id)); }

        public int posstatus { get => xposstatus; set => Set(ref xposstatus, value, nameof(this.posstatus)); }

        public int ArtikelCode { get => artikelcode; set => Set(ref artikelcode, value, nameof(this.ArtikelCode)); }

        [MaxLength(20, ErrorMessage = "Die ArtikelNr darf nicht größer als 20 Zeichen sein")]
        public string ArtikelNr { get => artikelnr; set => Set(ref artikelnr, value, nameof(this.ArtikelNr)); }

        [MaxLength(20, ErrorMessage = "Die Geschäftspartner Artikelnr. darf nicht größer als 50 Zeichen sein")]
        public string ZusatzNr { get => zusatznr; set => Set(ref zusatznr, value, nameof(this.ZusatzNr)); }

        public string Artikeltext { get => artikeltext; set => Set(ref artikeltext, value, nameof(this.Artikeltext)); }

        public string ArtikelRtf { get => artikelrtf; set => Set(ref artikelrtf, value, nameof(ArtikelRtf)); }

        public bool rtfformat { get => xrtfformat; set => Set(ref xrtfformat, value, nameof(this.rtfformat)); }

        [MaxLength(10, ErrorMessage = "Die Einheit darf nicht größer als 10 Zeichen sein")]
        public string Einheit { get => einheit; set => Set(ref einheit, value, nameof(this.Einheit)); }

        // Einheit
        [NotMapped]
        public QuantityCodes EinheitCode { get => MeasureUnit.GetQuantityCode(Einheit); }


        /// <summary>
        /// Validation runs only when Set reports a change, so assigning the same value twice does
        /// not check it again. A value of 0 or less records the error text under the property name,
        /// and a later positive value removes it. Example: setting 0 and then 2 leaves no error.
        /// </summary>
        public decimal Menge
        {
            get => menge; set
            {
                if (Set(ref menge, value, nameof(this.Menge)))
                {
                    if (value <= 0) OnError(nameof(Menge), StringTable.GetString6741());
                    else RemoveError(nameof(Menge));
                }
            }
        }

        /// <summary>
        /// Follows the same rule as Menge but keeps its own error entry, so clearing the error on
        /// one property leaves the other as it is.
        /// </summary>
        public decimal faktorMenge
        {
            get => faktormenge; set
            {
                if (Set(ref faktormenge, value, nameof(this.faktorMenge)))
                {
                    if (value <= 0) OnError(nameof(faktorMenge), StringTable.GetString6741());
                    else RemoveError(nameof(faktorMenge));
                }
            }
        }

        /// <summary>
        /// The unit price before tax, which PreisBrutto, Endpreis and the discount properties all
        /// build on.
        /// </summary>
        public decimal Preis { get => preis; set => Set(ref preis, value, nameof(Preis)); }

        public decimal empfVKPreis { get => empfvkpreis; set => Set(ref empfvkpreis, value, nameof(empfVKPreis)); }

        /// <summary>
        /// Rabatt is a percentage of the unit price, not an amount, because every getter divides it
        /// by 100. Example: Rabatt 20 on Preis 50 takes 10 off each unit.
        /// </summary>
        public decimal Rabatt { get => rabatt; set => Set(ref rabatt, value, nameof(Rabatt)); }

        public int ZuAbschlagCode { get => zuabschlagcode; set => Set(ref zuabschlagcode, value, nameof(ZuAbschlagCode)); }

        public bool keinSkonto { get => keinskonto; set => Set(ref keinskonto, value, nameof(keinSkonto)); }
        /// <summary>
        /// MwstSatz is a percentage that PreisBrutto and EndpreisBrutto divide by 100. MwstId is
        /// sent separately and selects the FibuSteuer rate, and nothing here derives one from the
        /// other.
        /// </summary>
        public decimal MwstSatz { get => mwstschlsatz; set => Set(ref mwstschlsatz, value, nameof(this.MwstSatz)); }
        public int MwstId { get => mwstid; set => Set(ref mwstid, value, nameof(this.MwstId)); }

        public string TaxCategoryCode { get => taxcategorycode; set => Set(ref taxcategorycode, value, nameof(this.TaxCategoryCode)); }

        public string TaxTypeCode { get => taxTypeCode; set => Set(ref taxTypeCode, value, nameof(this.TaxTypeCode)); }

        /// <summary>
        /// Passes default(TaxCategoryCodes) to ParseEnumOrDefault as the fallback for a code that
        /// does not parse.
        /// </summary>
        [NotMapped]
        public TaxCategoryCodes TaxCategory { get => StringExtensions.ParseEnumOrDefault(TaxCategoryCode, default(TaxCategoryCodes)); }

        /// <summary>
        /// Works like TaxCategory, with default(TaxTypes) as the fallback.
        /// </summary>
        [NotMapped]
        public TaxTypes TaxType { get => StringExtensions.ParseEnumOrDefault(TaxTypeCode, default(TaxTypes)); }



        public int eaKonto { get => eakonto; set => Set(ref eakonto, value, nameof(this.eaKonto)); }

        public int FibuKonto { get => fibukonto; set => Set(ref fibukonto, value, nameof(this.FibuKonto)); }

        public DateTime dispodatum { get => xdispdatum; set => Set(ref xdispdatum, value, nameof(this.dispodatum)); }

        [MaxLength(100, ErrorMessage = "Die Geschäftspartner Belegnr darf nicht größer als 100 Zeichen sein")]
        public string gp_belegnr { get => gpbelegnr; set => Set(ref gpbelegnr, value, nameof(this.gp_belegnr)); }

        public int gp_belegtyp { get => gpbelegtyp; set => Set(ref gpbelegtyp, value, nameof(this.gp_belegtyp)); }
        public DateTime gp_belegdatum { get => gpbelegdatum; set => Set(ref gpbelegdatum, value, nameof(this.gp_belegdatum)); }

        [MaxLength(100, ErrorMessage = "Die Geschäftspartner Artikelnr. darf nicht größer als 100 Zeichen sein")]
        public string gp_artikelnr { get => gpartikelnr; set => Set(ref gpartikelnr, value, nameof(this.gp_artikelnr)); }

        public int zeichnung_id { get => zeichnungid; set => Set(ref zeichnungid, value, nameof(this.zeichnung_id)); }

        public int seriennr_id { get => seriennrid; set => Set(ref seriennrid, value, nameof(this.seriennr_id)); }

        public DateTime mind_haltbar_bis { get => mindhaltbarbis; set => Set(ref mindhaltbarbis, value, nameof(this.mind_haltbar_bis)); }

        public int verpackung_id { get => verpackungid; set => Set(ref verpackungid, value, nameof(this.verpackung_id)); }

        public int customposdetail_id { get => customposdetailid; set => Set(ref customposdetailid, value, nameof(this.customposdetail_id)); }

        public int arbeitsplan_id { get => arbeitsplanid; set => Set(ref arbeitsplanid, value, nameof(this.arbeitsplan_id)); }
        public int stuecklisten_id { get => stuecklistenid; set => Set(ref stuecklistenid, value, nameof(this.stuecklisten_id)); }

        [MaxLength(50, ErrorMessage = "Die Geschäftspartner Zeichnungsnr. darf nicht größer als 50 Zeichen sein")]
        public string gp_zeichnungsnr { get => gpzeichnungsnr; set => Set(ref gpzeichnungsnr, value, nameof(gp_zeichnungsnr)); }

        [MaxLength(50, ErrorMessage = "Die Geschäftspartner Barcode darf nicht größer als 50 Zeichen sein")]
        public string gp_barcode { get => gpbarcode; set => Set(ref gpbarcode, value, nameof(gp_barcode)); }

        /// <summary>
        /// Held in memory only and not sent by the merge.
        /// </summary>
        [NotMapped]
        public int rowindex { get => _rowindex; set => Set(ref _rowindex, value, nameof(rowindex)); }

        /// <summary>
        /// Returns the unit price plus MwstSatz percent of it, worked out on every read with no
        /// rounding. The setter ignores its value. Example: Preis 100 and MwstSatz 10 give 100 + 10
        /// = 110.
        /// </summary>
        [NotMapped]
        public decimal PreisBrutto
        {
            get
            {

                return Preis + (Preis * (MwstSatz / 100));
            }
            set
            {

            }

        }
        /// <summary>
        /// Returns the line total after the per-unit discount: Preis times Menge, minus Menge times
        /// the discount per unit. Example: Menge 2, Preis 50 and Rabatt 20 give 100 - 2 × 10 = 80.
        /// RabattGesamtPreis reaches the same figure by adding a negated discount.
        /// </summary>
        [NotMapped]
        public decimal Endpreis
        {
            get
            {
                return (Preis * Menge) - (Menge * (Preis * (Rabatt / 100)));
            }
            set
            {

            }
        }

        /// <summary>
        /// Line total after the discount on every unit. Example: Menge 3, Preis 10 and Rabatt 10
        /// give 30 - 3 = 27.
        /// </summary>
        [NotMapped]
        public decimal RabattGesamtPreis
        {
            get
            {
                return (Menge * Preis) + Menge * (Preis * (-Rabatt / 100));
            }
            set
            {

            }
        }

        /// <summary>
        /// Returns the discount per unit as a negative amount, so it can be added to Preis.
        /// Example: Preis 50 and Rabatt 20 give -10, and a Rabatt of 0 gives 0.
        /// </summary>
        [NotMapped]
        public decimal RabattEinzelPreis
        {
            get
            {
                return (Preis * (-Rabatt / 100));
            }
            set
            {

            }
        }
        /// <summary>
        /// Returns the Endpreis figure plus MwstSatz percent of it, so tax is taken on the
        /// discounted total. Example: 80 with MwstSatz 10 gives 80 + 8 = 88. Nothing is rounded.
        /// </summary>
        [NotMapped]
        public decimal EndpreisBrutto
        {
            get
            {
                return (Preis * Menge) - (Menge * (Preis * (Rabatt / 100))) + (((Preis * Menge) - (Menge * (Preis * (Rabatt / 100)))) * (MwstSatz / 100));
            }
            set
            {

            }
        }

        // Nur zu Info
        [NotMapped]
        public decimal LoadedPreis { get => loadedpreis; set => Set(ref loadedpreis, value, nameof(LoadedPreis)); }

        public int lagerbewegungs_id { get => lagerbewegungsid; set => Set(ref lagerbewegungsid, value, nameof(this.lagerbewegungs_id)); }
        public int lagerbewegungs_ausid { get => lagerbewegungsausid; set => Set(ref lagerbewegungsausid, value, nameof(this.lagerbewegungs_ausid)); }

        /// <summary>
        /// These NotMapped values, down to AdressCode, travel with the position in memory only, and
        /// Save sends none of them.
        /// </summary>
        [NotMapped]
        public int VorgangsArtCode { get => artcode; set => Set(ref artcode, value, nameof(VorgangsArtCode)); }

        [NotMapped]
        public int VorbelegArtCode { get => ausartcode; set => Set(ref ausartcode, value, nameof(VorbelegArtCode)); }

        [NotMapped]
        public string VorbelegNr { get => ausvorgangsnr; set => Set(ref ausvorgangsnr, value, nameof(VorbelegNr)); }

        [NotMapped]
        public DateTime VorbelegDatum { get => ausvorgangsdatum; set => Set(ref ausvorgangsdatum, value, nameof(VorbelegDatum)); }

        [NotMapped]
        public int VorbelegPosition { get => ausposition; set => Set(ref ausposition, value, nameof(VorbelegPosition)); }

        [NotMapped]
        public string AuftragsNr { get => auftragsnr; set => Set(ref auftragsnr, value, nameof(AuftragsNr)); }

        [NotMapped]
        public DateTime billingPeriodStart { get => billingperiodstart; set => Set(ref billingperiodstart, value, nameof(billingPeriodStart)); }

        [NotMapped]
        public DateTime billingPeriodEnd { get => billingperiodend; set => Set(ref billingperiodend, value, nameof(billingPeriodEnd)); }

        [NotMapped]
        public decimal AuftragMenge { get => auftragmenge; set => Set(ref auftragmenge, value, nameof(AuftragMenge)); }

        [NotMapped]
        public decimal LieferMenge { get => liefermenge; set => Set(ref liefermenge, value, nameof(LieferMenge)); }

        [NotMapped]
        public decimal RechnungMenge { get => rechnungmenge; set => Set(ref rechnungmenge, value, nameof(RechnungMenge)); }

        [NotMapped]
        public int ImportAusOffenerVorgangsID { get => importausoffenervorgangsid; set => Set(ref importausoffenervorgangsid, value, nameof(ImportAusOffenerVorgangsID)); }

        /// <summary>
        /// Histories passes AdressCode to OfferItem.Load together with ArtikelCode, so set it
        /// before reading Histories.
        /// </summary>
        [NotMapped]
        public int AdressCode { get; set; }
        #endregion

        #region FibuSteuer
        /// <summary>
        /// TaxRate.FromId looks this up from MwstId on every read, and nothing is cached.
        /// </summary>
        public TaxRate FibuSteuer => TaxRate.FromId(MwstId);
        #endregion


        #region Liste von Nachlässen und Kosten
        /// <summary>
        /// Allowances and Charges are plain auto-properties that stay null until a caller assigns
        /// them. PriceAdjustment.LoadAllowances and LoadCharges build lists of this element type,
        /// and Save here writes neither list.
        /// </summary>
        public BindingList<PriceAdjustment> Allowances { get; set; }

        public BindingList<PriceAdjustment> Charges { get; set; }
        #endregion

        #region Kundendaten-History
        /// <summary>
        /// The getter returns the list OfferItem.Load holds for this article and address, not the
        /// histories field; another article or address loads again.
        /// </summary>
        public BindingList<OfferItem> Histories
        {
            get
            {
                    if(histories == null && lastartikelcode == ArtikelCode) histories = OfferItem.Load(this.ArtikelCode, AdressCode,false);
                    return OfferItem.Load(ArtikelCode, AdressCode, false);
            }
        }

        #endregion
        /// <summary>
        /// Returns auspos when it is set. Otherwise it queries by aus_id through LoadById on every
        /// read, because the result is not kept in auspos.
        /// </summary>
        public OrderPosition2 ausPosition => auspos ?? this.LoadAusPosition(aus_id);
        /// <summary>
        /// An id of 0 or less means the position was never saved, so true is returned without
        /// touching the database. Otherwise the delete statement is formatted with the id, and the
        /// result of ExecuteStatement is returned. The id itself is kept.
        /// </summary>
        public Boolean Delete()
        {
            if (id <= 0) return true;
            return AppState.Sql.ExecuteStatement(string.Format(StringTable.GetString6752(), id), false);
        }
        /// <summary>
        /// Runs the merge command with all mapped fields. A new line takes the id the merge
        /// returns; an update returns none and keeps its id.
        /// </summary>
        public int Save()
        {
            global::System.Data.SqlClient.SqlCommand command = this.CreateMergeCommand(this.MergeCommandText);
            int result = AppState.Sql.ScalarOfType<int>(command, true);
            // Example: a new line with id -1 whose merge returns 57 ends with id 57, while an
            // update that returns 0 keeps its id.
            if (result > 0) id = result;
            return id;
        }
        private string MergeCommandText => StringTable.GetString6753();

        /// <summary>
        /// The parameter names come from the string table and must match the placeholders in the
        /// merge text. The order has no effect on binding by name. faktormenge is read from the
        /// field, not the property. An unset value goes out as a database null.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand CreateMergeCommand(string MergeCommandText)
        {
            global::System.Data.SqlClient.SqlCommand sqlcommand = new global::System.Data.SqlClient.SqlCommand(MergeCommandText);
            sqlcommand.Parameters.AddRange(new global::System.Data.SqlClient.SqlParameter[]
            {
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText104(),System.Data.SqlDbType.Int ){
            // A position that was never saved sends its id as -1.
            Value = this.id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText41(),System.Data.SqlDbType.Int ){
            Value = this.VorgangsID
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText50(),System.Data.SqlDbType.Int ){
            Value = this.Position
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText141(),System.Data.SqlDbType.Char ){
            // The .NET char goes out with SqlDbType.Char.
            Value = this.PositionTyp
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString2127(),System.Data.SqlDbType.Int ){
            Value = this.posstatus
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText112(),System.Data.SqlDbType.Int ){
            Value = this.aus_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText121(),System.Data.SqlDbType.Int ){
            Value = this.gruppen_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3729(),System.Data.SqlDbType.Int ){
            Value = this.detail_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText102(),System.Data.SqlDbType.Int ){
            Value = this.ArtikelCode
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText51(),System.Data.SqlDbType.NVarChar ){
            // The NVarChar parameters set no Size, so SqlClient sizes each one from its value.
            Value = this.ArtikelNr
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString2082(),System.Data.SqlDbType.NVarChar ){
            Value = this.ZusatzNr
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText52(),System.Data.SqlDbType.NVarChar ){
            Value = this.Artikeltext
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString2081(),System.Data.SqlDbType.NVarChar ){
            Value = this.ArtikelRtf
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString2077(),System.Data.SqlDbType.Bit ){
            Value = this.rtfformat
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.StringAt828(),System.Data.SqlDbType.NVarChar ){
            Value = this.Einheit
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText105(),System.Data.SqlDbType.Decimal ){
            // The Decimal parameters set no precision or scale, so SqlClient takes these from the
            // value.
            Value = this.Menge
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText136(),System.Data.SqlDbType.Decimal ){
            Value = this.Preis
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText122(),System.Data.SqlDbType.Decimal ){
            Value = this.Rabatt
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3730(),System.Data.SqlDbType.Bit ){
            Value = this.keinSkonto
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText137(),System.Data.SqlDbType.Decimal ){
            Value = this.MwstSatz
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString2085(),System.Data.SqlDbType.Int ){
            Value = this.MwstId
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3731(),System.Data.SqlDbType.Int ){
            Value = this.eaKonto
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString6742(),System.Data.SqlDbType.Int ){
            Value = this.FibuKonto
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.StringAt590(),System.Data.SqlDbType.Date ){
            // An unset DateTime property holds DateTime.MinValue, which is a value and not null,
            // and it goes out with type Date.
            Value = this.dispodatum
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3732(),System.Data.SqlDbType.Decimal ){
            Value = this.faktormenge
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.StringAt601(),System.Data.SqlDbType.NVarChar ){
            Value = this.gp_belegnr
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString2108(),System.Data.SqlDbType.Int ){
            Value = this.gp_belegtyp
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.StringAt589(),System.Data.SqlDbType.Date ){
            Value = this.gp_belegdatum
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3733(),System.Data.SqlDbType.NVarChar ){
            Value = this.gp_artikelnr
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3734(),System.Data.SqlDbType.Int ){
            Value = this.zeichnung_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3735(),System.Data.SqlDbType.Int ){
            Value = this.seriennr_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3736(),System.Data.SqlDbType.Date ){
            Value = this.mind_haltbar_bis
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3737(),System.Data.SqlDbType.Int ){
            Value = this.verpackung_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3738(),System.Data.SqlDbType.Int ){
            Value = this.customposdetail_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3739(),System.Data.SqlDbType.Int ){
            Value = this.arbeitsplan_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3740(),System.Data.SqlDbType.Int ){
            Value = this.stuecklisten_id
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3741(),System.Data.SqlDbType.NVarChar ){
            Value = this.gp_zeichnungsnr
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3742(),System.Data.SqlDbType.NVarChar ){
            Value = this.gp_barcode
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetString3743(),System.Data.SqlDbType.Decimal ){
            Value = this.empfVKPreis
          },
                new global::System.Data.SqlClient.SqlParameter(StringTable.GetText116(),System.Data.SqlDbType.Int ){
            Value = this.ZuAbschlagCode
          }
            });
            global::App.Archiving.SqlParameterExtensions.NullValuesAsDbNull(sqlcommand.Parameters);
            return sqlcommand;
        }

        /// <summary>
        /// Fills the list query template with astyle and index by position in string.Format.
        /// LoadByVorgang passes its vorgangsid as astyle and 0 as index.
        /// </summary>
        public static string BuildListQuery(int astyle, int index = 0)
        {
            return string.Format(StringTable.GetString6754(), astyle, index);
        }

        /// <summary>
        /// ListLoader turns every row the filled query returns into a position in one BindingList.
        /// </summary>
        internal static BindingList<OrderPosition2> LoadByVorgang(int vorgangsid)
        {
            string sqlCommandText = BuildListQuery(vorgangsid, 0);
            BindingList<OrderPosition2> positions = ListLoader.LoadList<OrderPosition2>(sqlCommandText);
            return positions;
        }

        /// <summary>
        /// An instance wrapper around LoadById, which ausPosition calls with aus_id.
        /// </summary>
        internal OrderPosition2 LoadAusPosition(int id) => LoadById(id);

        /// <summary>
        /// Formats the given id into the single-row query text and lets ListLoader.LoadSingle map
        /// the result to an OrderPosition2.
        /// </summary>
        internal static OrderPosition2 LoadById(int aus_id)
        {
            string aus_id2 = string.Format(StringTable.GetString6755(), aus_id);
            OrderPosition2 result = ListLoader.LoadSingle<OrderPosition2>(aus_id2);
            return result;
        }
    }
}
