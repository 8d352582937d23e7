/*
 * Holds the stored fields of one order record keyed by VorgangsID: dates, address fields, currency
 * and rate, totals, payment and shipping codes, texts, free fields and billing-period values. Each
 * field has a backing field and a setter that passes the value and a StringTable name to the
 * inherited SetField. Related records (delivery address, positions, customer address, contact
 * person, process kind, payment method, the two DocumentCharge lists and the referenced order) are
 * NotMapped properties that query when read. Some of them query once and cache the result, while
 * others query again on every read while their code is positive. Static helpers load an order by
 * id, fetch the next number after two scope calls, and evaluate a per-user query through
 * ColumnIsTrue.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using App;
using App.Core;
using App.Documents;
using App.Resources;
using Data;
using CurrencyCodes = s2industries.ZUGFeRD.CurrencyCodes;
using OrderKind = Entities.ProcessType;
using RateStore = Entities.Currency;
using PaymentOption = Entities.PaymentMethod;

namespace App.Entities
{
    public class SalesOrder : EntityBase
    {
        /// <summary>
        /// Key of the order. The delivery-address and position loaders only query while it is
        /// positive, and both DocumentCharge lists and the delivery-address statement are formatted
        /// from it.
        /// </summary>
        int vorgangsid;
        [Key]
        public int VorgangsID
        {
            get { return vorgangsid; }
            set { this.SetField<int>(ref vorgangsid, value, StringTable.Bh()); }
        }

        string vorgangsnr;
        public string VorgangsNr
        {
            get { return vorgangsnr; }
            set { this.SetField<string>(ref vorgangsnr, value, StringTable.BL()); }
        }

        /// <summary>
        /// Code read by VorgangsArt; a value of 0 or less means no lookup is made.
        /// </summary>
        int vorgangsartcode;
        public int VorgangsArtCode
        {
            get { return vorgangsartcode; }
            set { this.SetField<int>(ref vorgangsartcode, value, StringTable.Bi()); }
        }


        int _belegstatus;
        public int belegstatus
        {
            get { return _belegstatus; }
            set { this.SetField<int>(ref _belegstatus, value, StringTable.CachedString2776()); }
        }

        int projektid;
        public int ProjektID
        {
            get { return projektid; }
            set { this.SetField<int>(ref projektid, value, StringTable.CachedString2798()); }
        }

        /// <summary>
        /// Optional link to another SalesOrder. A null value, or a value of 0 or less, makes
        /// Auftrag return null.
        /// </summary>
        int? auftragsid;
        public int? AuftragsID
        {
            get { return auftragsid; }
            set { this.SetField<int?>(ref auftragsid, value, StringTable.CachedString2799()); }
        }


        int ausid;
        public int OutputId
        {
            get { return ausid; }
            set { this.SetField<int>(ref ausid, value, StringTable.BM()); }
        }

        /// <summary>
        /// The DateTime fields of this class are not nullable, so on a new instance they hold
        /// DateTime.MinValue until set.
        /// </summary>
        DateTime vorgangsdatum;
        public DateTime VorgangsDatum
        {
            get { return vorgangsdatum; }
            set { this.SetField<DateTime>(ref vorgangsdatum, value, StringTable.Gk()); }
        }

        DateTime _mahndatum;
        public DateTime mahndatum
        {
            get { return _mahndatum; }
            set { this.SetField<DateTime>(ref _mahndatum, value, StringTable.CachedString2803()); }
        }

        DateTime _valutadatum;
        public DateTime valutadatum
        {
            get { return _valutadatum; }
            set { this.SetField<DateTime>(ref _valutadatum, value, StringTable.CachedString2804()); }
        }

        DateTime terminvereinbart;
        public DateTime TerminVereinbart
        {
            get { return terminvereinbart; }
            set { this.SetField<DateTime>(ref terminvereinbart, value, StringTable.CachedString2805()); }
        }

        DateTime _dispodatum;
        public DateTime dispodatum
        {
            get { return _dispodatum; }
            set { this.SetField<DateTime>(ref _dispodatum, value, StringTable.Gl()); }
        }

        DateTime wvdatum;
        public DateTime wv_datum
        {
            get { return wvdatum; }
            set { this.SetField<DateTime>(ref wvdatum, value, StringTable.CachedString2806()); }
        }

        /// <summary>
        /// Key that Adresse passes to FindById and that Ansprechpartner passes, together with
        /// AnsprechpartnerNr, to FindByKey.
        /// </summary>
        int adresscode;
        public int AdressCode
        {
            get { return adresscode; }
            set { this.SetField<int>(ref adresscode, value, StringTable.GetCachedString970()); }
        }

        string adressnr;
        public string AdressNr
        {
            get { return adressnr; }
            set { this.SetField<string>(ref adressnr, value, StringTable.GM()); }
        }

        string name1;
        public string Name1
        {
            get { return name1; }
            set { this.SetField<string>(ref name1, value, StringTable.fZ()); }
        }

        string name2;
        public string Name2
        {
            get { return name2; }
            set { this.SetField<string>(ref name2, value, StringTable.GN()); }
        }

        string name3;
        public string Name3
        {
            get { return name3; }
            set { this.SetField<string>(ref name3, value, StringTable.GetCachedString1183()); }
        }

        string strasse1;
        public string Strasse1
        {
            get { return strasse1; }
            set { this.SetField<string>(ref strasse1, value, StringTable.GO()); }
        }

        string strasse2;
        public string Strasse2
        {
            get { return strasse2; }
            set { this.SetField<string>(ref strasse2, value, StringTable.GetCachedString1185()); }
        }

        string plz;
        public string PostalCode
        {
            get { return plz; }
            set { this.SetField<string>(ref plz, value, StringTable.GP()); }
        }

        string ort;
        public string City
        {
            get { return ort; }
            set { this.SetField<string>(ref ort, value, StringTable.Go()); }
        }

        string landcode;
        public string LandCode
        {
            get { return landcode; }
            set { this.SetField<string>(ref landcode, value, StringTable.GetCachedString981()); }
        }

        string kundenreferenz;
        public string KundenReferenz
        {
            get { return kundenreferenz; }
            set { this.SetField<string>(ref kundenreferenz, value, StringTable.CachedString2809()); }
        }

        string waehrungscode;
        public string WaehrungsCode
        {
            get { return waehrungscode; }
            set { this.SetField<string>(ref waehrungscode, value, StringTable.GetCachedString982()); }
        }

        [NotMapped]
        public CurrencyCodes currencyCode
        {
            get
            {
                // A blank or whitespace-only WaehrungsCode yields EUR without parsing. Any other
                // code goes through EnumConverter.Parse with default(CurrencyCodes) as its second
                // argument, which is the enum's zero value rather than EUR.
                return DataExtensions.IsEmptyOrWhitespace(WaehrungsCode, false) ? CurrencyCodes.EUR : App.SerialNumbers.EnumConverter.Parse<CurrencyCodes>(WaehrungsCode, default(CurrencyCodes));
            }
        }

        /// <summary>
        /// New instances start with a rate of 1 rather than 0.
        /// </summary>
        decimal waehrungskurs = 1;
        public decimal WaehrungsKurs
        {
            get { return waehrungskurs; }
            set { this.SetField<decimal>(ref waehrungskurs, value, StringTable.CachedString2811()); }
        }

        [NotMapped]
        public global::Entities.Currency Waehrung
        {
            get
            {
                // This is not cached: every read calls Currency.FindByCode with the current WaehrungsCode.
                global::Entities.Currency waehrung = global::Entities.Currency.FindByCode(WaehrungsCode);

                return waehrung;
            }
        }

        int zahlungszielcode;
        public int ZahlungszielCode
        {
            get { return zahlungszielcode; }
            set { this.SetField<int>(ref zahlungszielcode, value, StringTable.GetCachedString977()); }
        }

        int versandartcode;
        public int VersandArtCode
        {
            get { return versandartcode; }
            set { this.SetField<int>(ref versandartcode, value, StringTable.GetCachedString978()); }
        }

        decimal summenetto;
        public decimal SummeNetto
        {
            get { return summenetto; }
            set { this.SetField<decimal>(ref summenetto, value, StringTable.bj()); }
        }

        decimal summesteuer;
        public decimal SummeSteuer
        {
            get { return summesteuer; }
            set { this.SetField<decimal>(ref summesteuer, value, StringTable.CachedString2810()); }
        }

        int lieferanschriftId;
        public int LieferanschriftId
        {
            get { return lieferanschriftId; }
            set { this.SetField<int>(ref lieferanschriftId, value, StringTable.LoadString6010()); }
        }

        int ansprechpartnernr;
        public int AnsprechpartnerNr
        {
            get { return ansprechpartnernr; }
            set { this.SetField<int>(ref ansprechpartnernr, value, StringTable.CachedString2800()); }
        }

        string matchcode;

        public string MatchCode
        {
            get { return matchcode; }
            set { this.SetField<string>(ref matchcode, value, StringTable.Gn()); }
        }

        string bemerkung;
        public string Bemerkung
        {
            get { return bemerkung; }
            set { this.SetField<string>(ref bemerkung, value, StringTable.GS()); }
        }

        string textblock1;
        public string Textblock1
        {
            get { return textblock1; }
            set { this.SetField<string>(ref textblock1, value, StringTable.CachedString2812()); }
        }

        string textblock2;
        public string Textblock2
        {
            get { return textblock2; }
            set { this.SetField<string>(ref textblock2, value, StringTable.CachedString2813()); }
        }

        string freifeld1;
        public string Freifeld1
        {
            get { return freifeld1; }
            set { this.SetField<string>(ref freifeld1, value, StringTable.CachedString2814()); }
        }

        string freifeld2;
        public string Freifeld2
        {
            get { return freifeld2; }
            set { this.SetField<string>(ref freifeld2, value, StringTable.CachedString2815()); }
        }

        string freifeld3;
        public string Freifeld3
        {
            get { return freifeld3; }
            set { this.SetField<string>(ref freifeld3, value, StringTable.CachedString2816()); }
        }

        int mwstcode;
        public int mwst_code
        {
            get { return mwstcode; }
            set { this.SetField<int>(ref mwstcode, value, StringTable.CachedString2801()); }
        }

        string _ustid;
        public string ustid
        {
            get { return _ustid; }
            set { this.SetField<string>(ref _ustid, value, StringTable.CachedString2817()); }
        }

        int belegtextcode;
        public int belegtext_code
        {
            get { return belegtextcode; }
            set { this.SetField<int>(ref belegtextcode, value, StringTable.GetString7226()); }
        }

        string _typecode;
        public string typecode
        {
            get { return _typecode; }
            set { this.SetField<string>(ref _typecode, value, StringTable.GetString7227()); }
        }

        string gpbelegnr;
        public string gp_belegnr
        {
            get { return gpbelegnr; }
            set { this.SetField<string>(ref gpbelegnr, value, StringTable.GR()); }
        }

        DateTime gpbelegdatum;
        public DateTime gp_belegdatum
        {
            get { return gpbelegdatum; }
            set { this.SetField<DateTime>(ref gpbelegdatum, value, StringTable.GL()); }
        }

        int gpbelegtyp;
        public int gp_belegtyp
        {
            get { return gpbelegtyp; }
            set { this.SetField<int>(ref gpbelegtyp, value, StringTable.GetString1576()); }
        }

        int usernr;
        public int UserNr
        {
            get { return usernr; }
            set { this.SetField<int>(ref usernr, value, StringTable.fr()); }
        }

        int mitarbeiteransprechpartner;
        public int Mitarbeiter_Ansprechpartner
        {
            get { return mitarbeiteransprechpartner; }
            set { this.SetField<int>(ref mitarbeiteransprechpartner, value, StringTable.CachedString2819()); }
        }

        DateTime datumgeaendert;
        public DateTime Datumgeaendert
        {
            get { return datumgeaendert; }
            set { this.SetField<DateTime>(ref datumgeaendert, value, StringTable.CachedString2821()); }
        }

        string abwadressnr;
        public string abw_adressnr
        {
            get { return abwadressnr; }
            set { this.SetField<string>(ref abwadressnr, value, StringTable.CachedString2822()); }
        }

        int _tristate;
        public int tristate
        {
            get { return _tristate; }
            set { this.SetField<int>(ref _tristate, value, StringTable.CachedString2820()); }
        }

        /// <summary>
        /// Code read by ZahlungsArt; a value of 0 or less means no lookup is made.
        /// </summary>
        int zahlungsartCode;
        public int ZahlungsArtCode
        {
            get { return zahlungsartCode; }
            set { this.SetField<int>(ref zahlungsartCode, value, StringTable.GetString1918()); }
        }

        string emailrechnung;
        public string eMailRechnung
        {
            get { return emailrechnung; }
            set { this.SetField<string>(ref emailrechnung, value, StringTable.CachedString2823()); }
        }

        DateTime billingperiodestartdate;
        public DateTime billingPeriodeStartDate
        {
            get { return billingperiodestartdate; }
            set { this.SetField<DateTime>(ref billingperiodestartdate, value, StringTable.GetString7228()); }
        }

        DateTime billingperiodeenddate;
        public DateTime billingPeriodeEndDate
        {
            get { return billingperiodeenddate; }
            set { this.SetField<DateTime>(ref billingperiodeenddate, value, StringTable.GetString7229()); }
        }

        string zahlungsartmethode;
        public string ZahlungsartMethode
        {
            get { return zahlungsartmethode; }
            set { this.SetField<string>(ref zahlungsartmethode, value, StringTable.CachedString2824()); }
        }

        decimal nebenleistungnetto;
        public decimal NebenleistungNetto
        {
            get { return nebenleistungnetto; }
            set { this.SetField<decimal>(ref nebenleistungnetto, value, StringTable.CachedString2825()); }
        }

        decimal nebenleistungsteuer;
        public decimal NebenleistungSteuer
        {
            get { return nebenleistungsteuer; }
            set { this.SetField<decimal>(ref nebenleistungsteuer, value, StringTable.CachedString2826()); }
        }

        short erechcode;
        public short eRechnungCode
        {
            get { return erechcode; }
            set { this.SetField<short>(ref erechcode, value, StringTable.CachedString2828()); }
        }

        /// <summary>
        /// Cache for VorgangLieferanschrift. The setter writes it directly, so an assigned address
        /// is returned without any query.
        /// </summary>
        DocumentAddress vorganglieferanschrift;
        [NotMapped]
        public DocumentAddress VorgangLieferanschrift
        {
            get
            {
                // Returns the cache once a query has run and found an address.
                if (LiAChecked && vorganglieferanschrift != null)
                {
                    return vorganglieferanschrift;
                }

                // Queries only for an order with a positive key and an empty cache. If the query
                // finds nothing, the field stays null while LiAChecked is true, so the next read
                // queries again. With VorgangsID 0 and nothing assigned, the result is null and no
                // query runs.
                if (VorgangsID > 0 && vorganglieferanschrift == null)
                {
                    vorganglieferanschrift = DataMapper.QuerySingle<DocumentAddress>(string.Format(StringTable.GetString7230(), VorgangsID));
                    LiAChecked = true;
                }

                return vorganglieferanschrift;
            }

            // Assigning here does not change LiAChecked; assigning null lets the next read query
            // again.
            set => vorganglieferanschrift = value;
        }

        /// <summary>
        /// Set after the first delivery-address query. It is only consulted together with a
        /// non-null cache.
        /// </summary>
        private bool LiAChecked = false;

        BindingList<DocumentPosition> vorgangspositionen;
        [NotMapped]
        public BindingList<DocumentPosition> VorgangsPositionen
        {
            get
            {
                // Positions are loaded once, on the first read of an order with a positive key.
                // Assigning null through the setter makes the next read load them again. With
                // VorgangsID 0 the property returns whatever was assigned, or null.
                if (VorgangsID > 0 && vorgangspositionen == null)
                {
                    vorgangspositionen = DocumentPosition.LoadList(VorgangsID);
                }

                return vorgangspositionen;
            }

            set => vorgangspositionen = value;
        }

        CustomerAddress adresse;
        [NotMapped]
        public CustomerAddress Adresse
        {
            get
            {
                // Loaded once when the cache is empty, with no check on AdressCode, so an order
                // with AdressCode 0 still calls FindById(0). After that the cached or assigned
                // value is returned unchanged.
                if (adresse == null)
                {
                    adresse = CustomerAddress.FindById(AdressCode);
                }

                return adresse;
            }

            set => adresse = value;
        }

        ContactPerson ansprechpartner;
        [NotMapped]
        public ContactPerson Ansprechpartner
        {
            get
            {
                // Unlike the cached loaders, this one queries on every read while both codes are
                // positive, overwriting the cache and any assigned value. For example, with
                // AdressCode 12 and AnsprechpartnerNr 3, each read calls FindByKey(12, 3). When
                // either code is 0 or less, the last stored value is returned.
                if (AdressCode > 0 && AnsprechpartnerNr > 0)
                {
                    ansprechpartner = ContactPerson.FindByKey(AdressCode, AnsprechpartnerNr);
                }

                return ansprechpartner;
            }

            set => ansprechpartner = value;
        }

        OrderKind vorgangsart;
        [NotMapped]
        public OrderKind VorgangsArt
        {
            get
            {
                // Looked up again on every read while VorgangsArtCode is positive. Otherwise the
                // last stored value is returned, which may be one set through the setter or null.
                if (VorgangsArtCode > 0)
                {
                    vorgangsart = OrderKind.FindByTypeCode(VorgangsArtCode);
                }

                return vorgangsart;
            }

            set => vorgangsart = value;
        }

        global::Entities.PaymentMethod zahlungsart;
        [NotMapped]
        public global::Entities.PaymentMethod ZahlungsArt
        {
            get
            {
                // Same pattern as VorgangsArt: each read with a positive ZahlungsArtCode calls
                // FindByCode. A value given to the setter is therefore only kept while the code is
                // 0 or less.
                if (ZahlungsArtCode > 0)
                {
                    zahlungsart = global::Entities.PaymentMethod.FindByCode(ZahlungsArtCode);
                }

                return zahlungsart;
            }

            set => zahlungsart = value;
        }

        BindingList<DocumentCharge> _zuabschlagbeleg;
        [NotMapped]
        public BindingList<DocumentCharge> ZuAbschlagBeleg
        {
            get
            {
                // Loaded on the first read with no check on VorgangsID, so an order with no key
                // yet loads with id 0. Later changes to VorgangsID do not reload the list unless
                // it is first set to null.
                if (_zuabschlagbeleg == null)
                {
                    _zuabschlagbeleg = DocumentCharge.LoadByProcessKindOne(VorgangsID);
                }

                return _zuabschlagbeleg;
            }

            set => _zuabschlagbeleg = value;
        }

        BindingList<DocumentCharge> _zuabschlagposition;
        [NotMapped]
        public BindingList<DocumentCharge> ZuAbschlagPosition
        {
            get
            {
                // Same once-only loading as ZuAbschlagBeleg, but through LoadByProcessKindTwo
                // instead of LoadByProcessKindOne.
                if (_zuabschlagposition == null)
                {
                    _zuabschlagposition = DocumentCharge.LoadByProcessKindTwo(VorgangsID);
                }

                return _zuabschlagposition;
            }
            set => _zuabschlagposition = value;
        }

        SalesOrder auftrag;
        [NotMapped]
        public SalesOrder Auftrag
        {
            get
            {
                // A missing or non-positive AuftragsID returns null without reading or clearing
                // the cache.
                if (AuftragsID == null || AuftragsID <= 0)
                    return null;
                // The referenced order is loaded through LoadOrder once and kept for this
                // instance; there is no setter to replace or clear it.
                if (auftrag == null)
                {
                    auftrag = LoadOrder((int)AuftragsID);
                }

                return auftrag;
            }
        }

        /// <summary>
        /// Returns the scalar int produced by the number query for the given process kind and
        /// output id. The two scope calls always run first, and the query text also includes the
        /// current AppSettings.UserNr.
        /// </summary>
        public static int NextNumber(int VorgangsArtCode, int AusId, int TableNumber)
        {
            // Both scope calls pass the same StringTable value for their two string arguments,
            // first for BookingKind.Fibu and then for BookingKind.Vorgang.
            Database2.ExecuteForScope(BookingKind.Fibu, StringTable.c(), StringTable.c(), null);
            Database2.ExecuteForScope(BookingKind.Vorgang, StringTable.c(), StringTable.c(), null);

            string sql = string.Format(StringTable.GetString7231(), VorgangsArtCode, AusId, AppSettings.UserNr);

            // TableNumber is not part of the SQL text. It is passed alongside the query as the
            // parameter object.
            int nr = Database2.Scalar<int>(sql, new { TableNumber });

            return nr;
        }

        /// <summary>
        /// Formats the id into the statement text and returns the single mapped order. Auftrag uses
        /// it to load the referenced order.
        /// </summary>
        public static SalesOrder LoadOrder(int VorgangsId)
        {
            SalesOrder Vorgang = DataMapper.QuerySingle<SalesOrder>(string.Format(StringTable.GetString7232(), VorgangsId));
            return Vorgang;
        }

        /// <summary>
        /// Formats the current AppSettings.UserNr into the statement text and returns what
        /// ColumnIsTrue reports for the column named by StringTable.LookupString3220().
        /// </summary>
        public static bool DeleteUnsavedPositions()
        {
            return AppSettings.Sql.ColumnIsTrue(string.Format(StringTable.GetString7233(), AppSettings.UserNr), StringTable.LookupString3220());
        }
    }
}
