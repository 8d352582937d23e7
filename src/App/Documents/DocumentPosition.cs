/*
 * Holds one line item of a business document and saves it to the database. Every stored property
 * raises change notifications through SetField, and the two quantity setters also record or clear
 * validation errors. Gross, discount and line-total properties are recalculated from Preis, Menge,
 * Rabatt and MwstSatz on every read and are never stored. Save passes all persisted values as
 * parameters from getCommand into the single MERGE batch in MergeCommandText, then takes back the
 * id of a newly inserted row. Static helpers load all positions of a document, or one position by
 * id, through DataMapper over the same view.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Linq;
using Data;
using System.Data;
using App.Core;
using App.Entities;
using App.Resources;
using System.ComponentModel.DataAnnotations;
using App.SerialNumbers;
using Dapper;
using System.ComponentModel.DataAnnotations.Schema;
using s2industries.ZUGFeRD;

namespace App.Documents
{
  public class DocumentPosition : EntityBase
  {
    /// <summary>
    /// -1 marks a position that has not been saved yet. Both the merge and IsNewOrExists rely on an
    /// Id of zero or below meaning unsaved.
    /// </summary>
    int xid = -1;
    int vorgangsid;
    int position;
    int ausid;
    int gruppenid;
    int? detailid;
    int xposstatus = 0;
    int? artikelcode;
    string artikelnr;
    string zusatznr;
    string artikeltext;
    string artikelrtf;
    bool xrtfformat = true;
    string einheit;
    decimal menge;
    /// <summary>
    /// Starts at 1 rather than 0, so an untouched position already meets the faktorMenge rule that
    /// the value must be above zero.
    /// </summary>
    decimal faktormenge = 1;
    decimal preis = 0;
    decimal empfvkpreis = 0;
    decimal rabatt = 0;
    /// <summary>
    /// These defaults (-1 and false) are what the merge writes when a caller never sets these two
    /// properties.
    /// </summary>
    int? zuabschlagcode = -1;
    bool? keinskonto = false;
    decimal mwstschlsatz = 0;
    int? mwstid;
    /// <summary>
    /// The category and type codes start from StringTable values. TaxCategory and TaxType parse
    /// them into enums. The merge has no column for these two codes or for TaxReason, so Save does
    /// not write them.
    /// </summary>
    string taxcategorycode = StringTable.GetString7179();
    string taxTypeCode = StringTable.GetString7180();
    string _taxreason;
    int? eakonto;
    int fibukonto;
    DateTime? xdispdatum;
    string gpbelegnr;
    int? gpbelegtyp;
    DateTime? gpbelegdatum;
    string gpartikelnr;
    int? zeichnungid;
    int? seriennrid;
    DateTime? mindhaltbarbis;
    int? verpackungid;
    int? customposdetailid;
    int? arbeitsplanid;
    int? stuecklistenid;
    string gpzeichnungsnr;
    string gpbarcode;
    int _rowindex;
    decimal loadedpreis;
    int lagerbewegungsid;
    int lagerbewegungsausid;
    int artcode;
    int ausartcode;
    string ausvorgangsnr;
    DateTime? ausvorgangsdatum;
    int ausposition;
    string auftragsnr;
    DateTime? billingperiodstart;
    DateTime? billingperiodend;
    decimal auftragmenge;
    decimal liefermenge;
    decimal rechnungmenge;
    int importausoffenervorgangsid;
    /// <summary>
    /// Id is the entity key. Save overwrites it with the id the merge batch returns, but only when
    /// that value is positive.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    public int Id
    {
      get => xid;
      set => SetField(ref xid, value, nameof(Id));
    }
    public int VorgangsID
    {
      get => vorgangsid;
      set => SetField(ref vorgangsid, value, nameof(VorgangsID));
    }
    public int Position
    {
      get => position;
      set => SetField(ref position, value, nameof(Position));
    }

    /// <summary>
    /// The default 'A' satisfies the ^[AT]$ pattern on PositionTyp, so a new position passes that
    /// check without being set.
    /// </summary>
    char positiontyp = 'A';

    [Required(ErrorMessage = "Das Feld ist erforderlich.")]
    [RegularExpression("^[AT]$", ErrorMessage = "Der Wert muss 'A' oder 'T' sein.")]
    public char PositionTyp
    {
      get => positiontyp;
      set => SetField(ref positiontyp, value, nameof(PositionTyp));
    }
    public int AusId
    {
      get => ausid;
      set => SetField(ref ausid, value, nameof(AusId));
    }
    public int gruppen_id
    {
      get => gruppenid;
      set => SetField(ref gruppenid, value, nameof(gruppen_id));
    }
    public int? detail_id
    {
      get => detailid;
      set => SetField(ref detailid, value, nameof(detail_id));
    }
    public int posstatus
    {
      get => xposstatus;
      set => SetField(ref xposstatus, value, nameof(posstatus));
    }
    public int? ArtikelCode
    {
      get => artikelcode;
      set => SetField(ref artikelcode, value, nameof(ArtikelCode));
    }

    [MaxLength(20, ErrorMessage = "Die ArtikelNr darf nicht größer als 20 Zeichen sein")]
    public string ArtikelNr
    {
      get => artikelnr;
      set => SetField(ref artikelnr, value, nameof(ArtikelNr));
    }
    [MaxLength(20, ErrorMessage = "Die Geschäftspartner Artikelnr. darf nicht größer als 50 Zeichen sein")]
    public string ZusatzNr
    {
      get => zusatznr;
      set => SetField(ref zusatznr, value, nameof(ZusatzNr));
    }
    public string Artikeltext
    {
      get => artikeltext;
      set => SetField(ref artikeltext, value, nameof(Artikeltext));
    }
    public string ArtikelRtf
    {
      get => artikelrtf;
      set => SetField(ref artikelrtf, value, nameof(ArtikelRtf));
    }
    public bool rtfformat
    {
      get => xrtfformat;
      set => SetField(ref xrtfformat, value, nameof(rtfformat));
    }
    [MaxLength(10, ErrorMessage = "Die Einheit darf nicht größer als 10 Zeichen sein")]
    public string Einheit
    {
      get => einheit;
      set => SetField(ref einheit, value, nameof(Einheit));
    }
    /// <summary>
    /// Read from Einheit through UnitCodeMapper each time it is accessed. Nothing caches it, so
    /// changing Einheit changes this value right away.
    /// </summary>
    [NotMapped]
    public QuantityCodes EinheitCode => UnitCodeMapper.GetEnum(Einheit);
    public decimal Menge
    {
      get => menge;
      set
      {
        // The value is checked only when SetField returns true. Zero or below records the
        // StringTable error under Menge, and a positive value clears it. For example, setting 0
        // adds the error and then setting 2 removes it.
        if (SetField(ref menge, value, nameof(Menge)))
        {
          if (value <= 0)
            AddError(nameof(Menge), StringTable.LoadString7368());
          else
            RemoveError(nameof(Menge));
        }
      }
    }

    public decimal faktorMenge
    {
      get => faktormenge;
      set
      {
        // Uses the same rule as Menge, but starts from 1. No error exists until the setter
        // receives a value of zero or below, for example 0 or -1.
        if (SetField(ref faktormenge, value, nameof(faktorMenge)))
        {
          if (value <= 0)
            AddError(nameof(faktorMenge), StringTable.LoadString7368());
          else
            RemoveError(nameof(faktorMenge));
        }
      }
    }
    public decimal Preis
    {
      get => preis;
      set => SetField(ref preis, value, nameof(Preis));
    }
    public decimal empfVKPreis
    {
      get => empfvkpreis;
      set => SetField(ref empfvkpreis, value, nameof(empfVKPreis));
    }
    public decimal Rabatt
    {
      get => rabatt;
      set => SetField(ref rabatt, value, nameof(Rabatt));
    }

    public int? ZuAbschlagCode
    {
      get => zuabschlagcode;
      set => SetField(ref zuabschlagcode, value, nameof(ZuAbschlagCode));
    }
    public bool? keinSkonto
    {
      get => keinskonto;
      set => SetField(ref keinskonto, value, nameof(keinSkonto));
    }
    public decimal MwstSatz
    {
      get => mwstschlsatz;
      set => SetField(ref mwstschlsatz, value, nameof(MwstSatz));
    }
    public int? VatId
    {
      get => mwstid;
      set => SetField(ref mwstid, value, nameof(VatId));
    }
    public string TaxCategoryCode
    {
      get => taxcategorycode;
      set => SetField(ref taxcategorycode, value, nameof(TaxCategoryCode));
    }
    public string TaxTypeCode
    {
      get => taxTypeCode;
      set => SetField(ref taxTypeCode, value, nameof(TaxTypeCode));
    }

    public string TaxReason
    {
      get => _taxreason;
      set => SetField(ref _taxreason, value, nameof(TaxReason));
    }
    /// <summary>
    /// Parsed from the string codes on every read, with default(TaxCategoryCodes) or
    /// default(TaxTypes) passed to EnumConverter.Parse as the second argument.
    /// </summary>
    [NotMapped]
    public TaxCategoryCodes TaxCategory => App.SerialNumbers.EnumConverter.Parse(TaxCategoryCode, default(TaxCategoryCodes));
    [NotMapped]
    public TaxTypes TaxType => App.SerialNumbers.EnumConverter.Parse(TaxTypeCode, default(TaxTypes));
    public int? eaKonto
    {
      get => eakonto;
      set => SetField(ref eakonto, value, nameof(eaKonto));
    }
    public int FibuKonto
    {
      get => fibukonto;
      set => SetField(ref fibukonto, value, nameof(FibuKonto));
    }

    public DateTime? dispodatum
    {
      get => xdispdatum;
      set => SetField(ref xdispdatum, value, nameof(dispodatum));
    }

    [MaxLength(100, ErrorMessage = "Die Geschäftspartner Belegnr darf nicht größer als 100 Zeichen sein")]
    public string gp_belegnr
    {
      get => gpbelegnr;
      set => SetField(ref gpbelegnr, value, nameof(gp_belegnr));
    }
    public int? gp_belegtyp
    {
      get => gpbelegtyp;
      set => SetField(ref gpbelegtyp, value, nameof(gp_belegtyp));
    }
    public DateTime? gp_belegdatum
    {
      get => gpbelegdatum;
      set => SetField(ref gpbelegdatum, value, nameof(gp_belegdatum));
    }

    [MaxLength(100, ErrorMessage = "Die Geschäftspartner Artikelnr. darf nicht größer als 100 Zeichen sein")]
    public string gp_artikelnr
    {
      get => gpartikelnr;
      set => SetField(ref gpartikelnr, value, nameof(gp_artikelnr));
    }
    public int? zeichnung_id
    {
      get => zeichnungid;
      set => SetField(ref zeichnungid, value, nameof(zeichnung_id));
    }
    public int? seriennr_id
    {
      get => seriennrid;
      set => SetField(ref seriennrid, value, nameof(seriennr_id));
    }
    public DateTime? mind_haltbar_bis
    {
      get => mindhaltbarbis;
      set => SetField(ref mindhaltbarbis, value, nameof(mind_haltbar_bis));
    }
    public int? verpackung_id
    {
      get => verpackungid;
      set => SetField(ref verpackungid, value, nameof(verpackung_id));
    }
    public int? customposdetail_id
    {
      get => customposdetailid;
      set => SetField(ref customposdetailid, value, nameof(customposdetail_id));
    }
    public int? arbeitsplan_id
    {
      get => arbeitsplanid;
      set => SetField(ref arbeitsplanid, value, nameof(arbeitsplan_id));
    }
    public int? stuecklisten_id
    {
      get => stuecklistenid;
      set => SetField(ref stuecklistenid, value, nameof(stuecklisten_id));
    }

    [MaxLength(50, ErrorMessage = "Die Geschäftspartner Zeichnungsnr. darf nicht größer als 50 Zeichen sein")]
    public string gp_zeichnungsnr
    {
      get => gpzeichnungsnr;
      set => SetField(ref gpzeichnungsnr, value, nameof(gp_zeichnungsnr));
    }

    [MaxLength(50, ErrorMessage = "Die Geschäftspartner Barcode darf nicht größer als 50 Zeichen sein")]
    public string gp_barcode
    {
      get => gpbarcode;
      set => SetField(ref gpbarcode, value, nameof(gp_barcode));
    }

    /// <summary>
    /// Like every NotMapped property below, this is absent from the merge columns, so it lives only
    /// in memory.
    /// </summary>
    [NotMapped]
    public int rowindex
    {
      get => _rowindex;
      set => SetField(ref _rowindex, value, nameof(rowindex));
    }

    /// <summary>
    /// Net unit price plus the VAT percentage. For example, Preis 10 and MwstSatz 19 give 10 + 10 *
    /// 0.19 = 11.9. The empty setter discards any assignment, so the value always follows Preis and
    /// MwstSatz.
    /// </summary>
    [NotMapped]
    public decimal PreisBrutto
    {
      get => Preis + Preis * (MwstSatz / 100);
      set { }
    }

    /// <summary>
    /// Net line total after the percentage discount. For example, Preis 20, Menge 2 and Rabatt 10
    /// give 40 - 2 * 2 = 36.
    /// </summary>
    [NotMapped]
    public decimal Endpreis
    {
      get => Preis * Menge - Menge * (Preis * (Rabatt / 100));
      set { }
    }

    [NotMapped]
    public decimal RabattGesamtPreis
    {
      // Preis 10, Menge 3 and Rabatt 5 give 30 - 3 * 0.5 = 28.5.
      get => Menge * Preis + Menge * (Preis * (-Rabatt / 100));
      set { }
    }

    /// <summary>
    /// A negative per-unit discount amount. For example, Preis 20 and Rabatt 10 give 20 * -0.1 =
    /// -2. A negative Rabatt therefore yields a positive value.
    /// </summary>
    [NotMapped]
    public decimal RabattEinzelPreis
    {
      get => Preis * (-Rabatt / 100);
      set { }
    }

    /// <summary>
    /// The Endpreis expression repeated, plus VAT on it. For example, a net total of 36 with
    /// MwstSatz 19 gives 36 + 36 * 0.19 = 42.84.
    /// </summary>
    [NotMapped]
    public decimal EndpreisBrutto
    {
      get => Preis * Menge - Menge * (Preis * (Rabatt / 100)) + (Preis * Menge - Menge * (Preis * (Rabatt / 100))) * (MwstSatz / 100);
      set { }
    }

    [NotMapped]
    public decimal LoadedPreis
    {
      get => loadedpreis;
      set => SetField(ref loadedpreis, value, nameof(LoadedPreis));
    }
    /// <summary>
    /// Mapped for loading, but the merge lists neither this nor lagerbewegungs_ausid, so Save
    /// leaves both columns untouched.
    /// </summary>
    public int lagerbewegungs_id
    {
      get => lagerbewegungsid;
      set => SetField(ref lagerbewegungsid, value, nameof(lagerbewegungs_id));
    }
    public int lagerbewegungs_ausid
    {
      get => lagerbewegungsausid;
      set => SetField(ref lagerbewegungsausid, value, nameof(lagerbewegungs_ausid));
    }
    /// <summary>
    /// The source-document and order-quantity values from here down are filled when loading and are
    /// held in memory only.
    /// </summary>
    [NotMapped]
    public int VorgangsArtCode
    {
      get => artcode;
      set => SetField(ref artcode, value, nameof(VorgangsArtCode));
    }
    [NotMapped]
    public int VorbelegArtCode
    {
      get => ausartcode;
      set => SetField(ref ausartcode, value, nameof(VorbelegArtCode));
    }
    [NotMapped]
    public string VorbelegNr
    {
      get => ausvorgangsnr;
      set => SetField(ref ausvorgangsnr, value, nameof(VorbelegNr));
    }
    [NotMapped]
    public DateTime? VorbelegDatum
    {
      get => ausvorgangsdatum;
      set => SetField(ref ausvorgangsdatum, value, nameof(VorbelegDatum));
    }
    [NotMapped]
    public int VorbelegPosition
    {
      get => ausposition;
      set => SetField(ref ausposition, value, nameof(VorbelegPosition));
    }
    [NotMapped]
    public string AuftragsNr
    {
      get => auftragsnr;
      set => SetField(ref auftragsnr, value, nameof(AuftragsNr));
    }
    [NotMapped]
    public DateTime? billingPeriodStart
    {
      get => billingperiodstart;
      set => SetField(ref billingperiodstart, value, nameof(billingPeriodStart));
    }
    [NotMapped]
    public DateTime? billingPeriodEnd
    {
      get => billingperiodend;
      set => SetField(ref billingperiodend, value, nameof(billingPeriodEnd));
    }
    [NotMapped]
    public decimal AuftragMenge
    {
      get => auftragmenge;
      set => SetField(ref auftragmenge, value, nameof(AuftragMenge));
    }
    [NotMapped]
    public decimal LieferMenge
    {
      get => liefermenge;
      set => SetField(ref liefermenge, value, nameof(LieferMenge));
    }
    [NotMapped]
    public decimal RechnungMenge
    {
      get => rechnungmenge;
      set => SetField(ref rechnungmenge, value, nameof(RechnungMenge));
    }
    [NotMapped]
    public int ImportAusOffenerVorgangsID
    {
      get => importausoffenervorgangsid;
      set => SetField(ref importausoffenervorgangsid, value, nameof(ImportAusOffenerVorgangsID));
    }

    /// <summary>
    /// A plain auto-property without change notification. Histories passes it to PriceRecord.Load
    /// together with ArtikelCode.
    /// </summary>
    [NotMapped]
    public int AdressCode { get; set; }
    /// <summary>
    /// Looks up the tax rate by VatId. When VatId is null it falls back to the id of
    /// TaxRate.Default.
    /// </summary>
    public TaxRate FibuSteuer => TaxRate.FindById(VatId ?? TaxRate.Default.Id2);
    /// <summary>
    /// These lists have no initializer and stay null until a caller assigns them. The merge does
    /// not write them.
    /// </summary>
    public BindingList<DocumentCharge> Allowances { get; set; }
    public BindingList<DocumentCharge> Charges { get; set; }
    BindingList<global::Data.PriceRecord> histories;
    int lastartikelcode;
    DocumentPosition auspos;
    /// <summary>
    /// Every read calls PriceRecord.Load with ArtikelCode (or -1 when null), AdressCode and false.
    /// The getter returns the result of the final Load call, not the histories field.
    /// </summary>
    public BindingList<global::Data.PriceRecord> Histories
    {
      get
      {
        // A null ArtikelCode becomes -1 here and again in the final call, so both loads use the
        // same key.
        int code = ArtikelCode ?? -1;
        if (histories == null && lastartikelcode == code)
          histories = global::Data.PriceRecord.Load(code, AdressCode, false);
        // PriceRecord.Load keeps the records of the last ArtikelCode and AdressCode asked for.
        return global::Data.PriceRecord.Load(ArtikelCode ?? -1, AdressCode, false);
      }
    }

    /// <summary>
    /// Returns auspos when it is set. Otherwise it fetches the row whose id equals AusId through
    /// GetById, which is a new database query on each access.
    /// </summary>
    public DocumentPosition ausPosition => auspos ?? GetById(AusId);

    /// <summary>
    /// Returns true without a query for any Id of zero or below. Otherwise it is true only when the
    /// view holds a row with that id. For example, Id -1 returns true directly, while Id 7 checks
    /// the view for id=7.
    /// </summary>
    public bool IsNewOrExists()
    {
      if (Id <= 0) return true;
      return global::App.Core.AppSettings.Sql.Exists($"select id from {DocumentPositionSqlNames.View.Vorgangpos} where id={Id}");
    }

    public int Save()
    {
      // Saves this position through the merge. A new position takes the id the merge returns
      // (scope_identity); an update returns none and keeps its Id.
      var cmd = getCommand(MergeCommandText);
      int i = AppSettings.Sql.ExecuteScalar<int>(cmd, true);
      // A result of zero or below leaves Id unchanged, and either way the method returns the
      // current Id to the caller.
      if (i > 0) Id = i;
      return Id;
    }

    /// <summary>
    /// Column and parameter names come from nameof on the properties, so renaming a property also
    /// renames the SQL column and its parameter. aus_id and MwstId are written literally because
    /// their properties are called AusId and VatId.
    /// </summary>
    string MergeCommandText
    {
      get
      {
        // The merge matches on id and aus_id together. A new position (Id -1) never matches and is
        // inserted. A loaded row whose AusId has since changed also no longer matches, so it is
        // inserted as a new row instead of being updated. The "not matched by source" branch then
        // deletes only that stored row of this position (same id, old aus_id); the other positions
        // of the document are left alone. With xact_abort on, a runtime error rolls back the whole
        // batch, so the merge and the commit succeed or fail together. The closing select reads
        // scope_identity(), which only yields an id when this merge inserted a row. The insert
        // column list and its values list are positional and must stay in the same order.
        return $@"set xact_abort on begin tran merge {DocumentPositionSqlNames.View.Vorgangpos} as tgt
using (select @id as id, @aus_id as aus_id) as src (id, aus_id)  on (tgt.id = src.id and tgt.aus_id = src.aus_id)
when not matched then
insert
({nameof(VorgangsID)}        ,{nameof(Position)}         ,{nameof(PositionTyp)}          ,{nameof(posstatus)}        ,aus_id       ,{nameof(gruppen_id)}       ,{nameof(detail_id)}        ,{nameof(ArtikelCode)}      ,{nameof(ArtikelNr)}        ,{nameof(ZusatzNr)}       ,{nameof(Artikeltext)}        ,{nameof(ArtikelRtf)}        ,{nameof(rtfformat)}       ,{nameof(Einheit)}      ,{nameof(Menge)}        ,{nameof(Preis)}        ,{nameof(Rabatt)}       ,{nameof(keinSkonto)}       ,{nameof(MwstSatz)}       ,MwstId       ,{nameof(eaKonto)}        ,{nameof(FibuKonto)}        ,{nameof(dispodatum)}       ,{nameof(faktorMenge)}        ,{nameof(gp_belegnr)}       ,{nameof(gp_belegtyp)}        ,{nameof(gp_belegdatum)}        ,{nameof(gp_artikelnr)}       ,{nameof(zeichnung_id)}       ,{nameof(seriennr_id)}        ,{nameof(mind_haltbar_bis)}       ,{nameof(verpackung_id)}       ,{nameof(customposdetail_id)}        ,{nameof(arbeitsplan_id)}        ,{nameof(stuecklisten_id)}        ,{nameof(gp_zeichnungsnr)}        ,{nameof(gp_barcode)}       ,{nameof(empfVKPreis)}    ,{nameof(ZuAbschlagCode)})
  values (@{nameof(VorgangsID)}        ,@{nameof(Position)}         ,@{nameof(PositionTyp)}          ,@{nameof(posstatus)}        ,@aus_id       ,@{nameof(gruppen_id)}       ,@{nameof(detail_id)}        ,@{nameof(ArtikelCode)}      ,@{nameof(ArtikelNr)}        ,@{nameof(ZusatzNr)}       ,@{nameof(Artikeltext)}        ,@{nameof(ArtikelRtf)}        ,@{nameof(rtfformat)}       ,@{nameof(Einheit)}      ,@{nameof(Menge)}        ,@{nameof(Preis)}        ,@{nameof(Rabatt)}       ,@{nameof(keinSkonto)}       ,@{nameof(MwstSatz)}       ,@MwstId       ,@{nameof(eaKonto)}        ,@{nameof(FibuKonto)}        ,@{nameof(dispodatum)}        ,@{nameof(faktorMenge)}        ,@{nameof(gp_belegnr)}       ,@{nameof(gp_belegtyp)}        ,@{nameof(gp_belegdatum)}        ,@{nameof(gp_artikelnr)}       ,@{nameof(zeichnung_id)}       ,@{nameof(seriennr_id)}        ,@{nameof(mind_haltbar_bis)}       ,@{nameof(verpackung_id)}       ,@{nameof(customposdetail_id)}        ,@{nameof(arbeitsplan_id)}        ,@{nameof(stuecklisten_id)}        ,@{nameof(gp_zeichnungsnr)}        ,@{nameof(gp_barcode)}   ,@{nameof(empfVKPreis)},@{nameof(ZuAbschlagCode)})
when matched then
update
set  [{nameof(VorgangsID)}        ] = @{nameof(VorgangsID)}       ,[{nameof(Position)}        ] = @{nameof(Position)}        ,[{nameof(PositionTyp)}         ] = @{nameof(PositionTyp)}         ,[{nameof(posstatus)}       ] = @{nameof(posstatus)}       ,[aus_id      ] = @aus_id      ,[{nameof(gruppen_id)}      ] = @{nameof(gruppen_id)}      ,[{nameof(detail_id)}       ] = @{nameof(detail_id)}       ,[{nameof(ArtikelCode)}     ] = @{nameof(ArtikelCode)}     ,[{nameof(ArtikelNr)}       ] = @{nameof(ArtikelNr)}       ,[{nameof(ZusatzNr)}      ] = @{nameof(ZusatzNr)}      ,[{nameof(Artikeltext)}       ] = @{nameof(Artikeltext)}       ,[{nameof(ArtikelRtf)}       ] = @{nameof(ArtikelRtf)}       ,[{nameof(rtfformat)}      ] = @{nameof(rtfformat)}      ,[{nameof(Einheit)}     ] = @{nameof(Einheit)}     ,[{nameof(Menge)}       ] = @{nameof(Menge)}       ,[{nameof(Preis)}       ] = @{nameof(Preis)}       ,[{nameof(Rabatt)}      ] = @{nameof(Rabatt)}      ,[{nameof(keinSkonto)}      ] = @{nameof(keinSkonto)}      ,[{nameof(MwstSatz)}      ] = @{nameof(MwstSatz)}      ,[MwstId      ] = @MwstId      ,[{nameof(eaKonto)}       ] = @{nameof(eaKonto)}       ,[{nameof(FibuKonto)}       ] = @{nameof(FibuKonto)}       ,[{nameof(dispodatum)}      ] = @{nameof(dispodatum)}      ,[{nameof(faktorMenge)}     ] = @{nameof(faktorMenge)}       ,[{nameof(gp_belegnr)}      ] = @{nameof(gp_belegnr)}      ,[{nameof(gp_belegtyp)}       ] = @{nameof(gp_belegtyp)}       ,[{nameof(gp_belegdatum)}       ] = @{nameof(gp_belegdatum)}       ,[{nameof(gp_artikelnr)}      ] = @{nameof(gp_artikelnr)}      ,[{nameof(zeichnung_id)}      ] = @{nameof(zeichnung_id)}      ,[{nameof(seriennr_id)}       ] = @{nameof(seriennr_id)}       ,[{nameof(mind_haltbar_bis)}      ] = @{nameof(mind_haltbar_bis)}      ,[{nameof(verpackung_id)}      ] = @{nameof(verpackung_id)}      ,[{nameof(customposdetail_id)}       ] = @{nameof(customposdetail_id)}       ,[{nameof(arbeitsplan_id)}       ] = @{nameof(arbeitsplan_id)}       ,[{nameof(stuecklisten_id)}       ] = @{nameof(stuecklisten_id)}       ,[{nameof(gp_zeichnungsnr)}       ] = @{nameof(gp_zeichnungsnr)}       ,[{nameof(gp_barcode)}      ] = @{nameof(gp_barcode)},[{nameof(empfVKPreis)}    ] = @{nameof(empfVKPreis)},[{nameof(ZuAbschlagCode)}    ] = @{nameof(ZuAbschlagCode)}



when not matched by source and tgt.id = @id and tgt.{nameof(VorgangsID)} = @{nameof(VorgangsID)}
then delete; commit;select id from {DocumentPositionSqlNames.View.Vorgangpos} where id = scope_identity();";
      }
    }

    /// <summary>
    /// Each @ placeholder in MergeCommandText needs a parameter here with the same name. SqlClient
    /// binds text-command parameters by name, so the order of this array is free, unlike the insert
    /// column and values lists. A new position sends its Id of -1 as id.
    /// </summary>
    SqlCommand getCommand(string commTxt)
    {
      var _command = new SqlCommand(commTxt);
      _command.Parameters.AddRange(new SqlParameter[]
      {
      new SqlParameter("id", SqlDbType.Int) { Value = Id },
      new SqlParameter(nameof(VorgangsID), SqlDbType.Int) { Value = VorgangsID },
      new SqlParameter(nameof(Position), SqlDbType.Int) { Value = Position },
      new SqlParameter(nameof(PositionTyp), SqlDbType.Char) { Value = PositionTyp },
      new SqlParameter(nameof(posstatus), SqlDbType.Int) { Value = posstatus },
      new SqlParameter("aus_id", SqlDbType.Int) { Value = AusId },
      new SqlParameter(nameof(gruppen_id), SqlDbType.Int) { Value = gruppen_id },
      new SqlParameter(nameof(detail_id), SqlDbType.Int) { Value = detail_id },
      new SqlParameter(nameof(ArtikelCode), SqlDbType.Int) { Value = ArtikelCode },
      new SqlParameter(nameof(ArtikelNr), SqlDbType.NVarChar) { Value = ArtikelNr },
      new SqlParameter(nameof(ZusatzNr), SqlDbType.NVarChar) { Value = ZusatzNr },
      new SqlParameter(nameof(Artikeltext), SqlDbType.NVarChar) { Value = Artikeltext },
      new SqlParameter(nameof(ArtikelRtf), SqlDbType.NVarChar) { Value = ArtikelRtf },
      new SqlParameter(nameof(rtfformat), SqlDbType.Bit) { Value = rtfformat },
      new SqlParameter(nameof(Einheit), SqlDbType.NVarChar) { Value = Einheit },
      new SqlParameter(nameof(Menge), SqlDbType.Decimal) { Value = Menge },
      new SqlParameter(nameof(Preis), SqlDbType.Decimal) { Value = Preis },
      new SqlParameter(nameof(Rabatt), SqlDbType.Decimal) { Value = Rabatt },
      new SqlParameter(nameof(keinSkonto), SqlDbType.Bit) { Value = keinSkonto },
      new SqlParameter(nameof(MwstSatz), SqlDbType.Decimal) { Value = MwstSatz },
      new SqlParameter("MwstId", SqlDbType.Int) { Value = VatId },
      new SqlParameter(nameof(eaKonto), SqlDbType.Int) { Value = eaKonto },
      new SqlParameter(nameof(FibuKonto), SqlDbType.Int) { Value = FibuKonto },
      new SqlParameter(nameof(dispodatum), SqlDbType.Date) { Value = dispodatum},
      new SqlParameter(nameof(faktorMenge), SqlDbType.Decimal) { Value = faktormenge },
      new SqlParameter(nameof(gp_belegnr), SqlDbType.NVarChar) { Value = gp_belegnr },
      new SqlParameter(nameof(gp_belegtyp), SqlDbType.Int) { Value = gp_belegtyp },
      new SqlParameter(nameof(gp_belegdatum), SqlDbType.Date) { Value = gp_belegdatum },
      new SqlParameter(nameof(gp_artikelnr), SqlDbType.NVarChar) { Value = gp_artikelnr },
      new SqlParameter(nameof(zeichnung_id), SqlDbType.Int) { Value = zeichnung_id },
      new SqlParameter(nameof(seriennr_id), SqlDbType.Int) { Value = seriennr_id },
      new SqlParameter(nameof(mind_haltbar_bis), SqlDbType.Date) { Value = mind_haltbar_bis },
      new SqlParameter(nameof(verpackung_id), SqlDbType.Int) { Value = verpackung_id },
      new SqlParameter(nameof(customposdetail_id), SqlDbType.Int) { Value = customposdetail_id },
      new SqlParameter(nameof(arbeitsplan_id), SqlDbType.Int) { Value = arbeitsplan_id },
      new SqlParameter(nameof(stuecklisten_id), SqlDbType.Int) { Value = stuecklisten_id },
      new SqlParameter(nameof(gp_zeichnungsnr), SqlDbType.NVarChar) { Value = gp_zeichnungsnr },
      new SqlParameter(nameof(gp_barcode), SqlDbType.NVarChar) { Value = gp_barcode },
      new SqlParameter(nameof(empfVKPreis), SqlDbType.Decimal) { Value = empfVKPreis },
      new SqlParameter(nameof(ZuAbschlagCode), SqlDbType.Int) { Value = ZuAbschlagCode }
      });
      return _command;
    }

    /// <summary>
    /// Builds the query for all positions of one document, using the Vorgang id column name.
    /// isnull(deleted,0) counts a null flag as 0, and rows are sorted by position. For example, id
    /// 42 with the default deleted value selects undeleted positions of document 42.
    /// </summary>
    public static string FormatQuery(int id, int deleted = 0)
    {
      return string.Format("select* from {0} where {1}={2} and isnull(deleted,0)= {3} order by position", DocumentPositionSqlNames.View.Vorgangpos, DocumentPositionSqlNames.Vorgang.id, id, deleted);
    }

    /// <summary>
    /// Uses FormatQuery with deleted left at 0, so flagged rows are excluded from the returned
    /// list.
    /// </summary>
    internal static BindingList<DocumentPosition> LoadList(int id)
    {
      string sql = FormatQuery(id);
      return DataMapper.QueryBindingList<DocumentPosition>(sql);
    }
    /// <summary>
    /// An instance wrapper so that ausPosition can reach the static lookup.
    /// </summary>
    internal DocumentPosition GetById(int id) => FetchById(id);
    /// <summary>
    /// Matches on the Vorgangpos id column of the view, which is the position's own id rather than
    /// the document id used by FormatQuery.
    /// </summary>
    internal static DocumentPosition FetchById(int id)
    {
      string query = string.Format("select* from {0} where {1}={2}", DocumentPositionSqlNames.View.Vorgangpos, DocumentPositionSqlNames.Vorgangpos.id, id);
      return DataMapper.QuerySingle<DocumentPosition>(query);
    }

    /// <summary>
    /// Maps a single DataRow into a new position through DataMapper, without any database query.
    /// </summary>
    public static DocumentPosition FromDataRow(System.Data.DataRow pRow) => DataMapper.MapRowValues<DocumentPosition>(pRow);
  }
}
