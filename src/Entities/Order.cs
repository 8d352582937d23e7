/*
 * Maps one row of the vorgang table onto an order entity whose properties load related records on
 * demand. Column properties keep a private backing field and write through the base class's Set
 * helper. MaxLength attributes give column limits, and NotMapped marks properties that are derived
 * or that hold related objects. Getters for the delivery address, positions, customer address,
 * allowance and charge lists and the parent order query on first use and then keep the result in
 * their field. Ansprechpartner, VorgangsArt and ZahlungsArt instead query again on every read
 * while their code is positive. The two private loaders read the header, the address and the
 * positions on one connection and store them through the property setters, so later reads of those
 * properties skip their own queries.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using s2industries.ZUGFeRD;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using Core;
using Dapper;
using static App.Business.StringExtensions;
using App;
using App.Archiving;
using App.Core;
using App.Text;
using DeliveryAddressEntry = App.Entities.DocumentAddress;
using AddressContact = App.Entities.ContactPerson;
using AdressListItem = App.Entities.AddressBookEntry;

namespace Entities
{
    /// <summary>
    /// Dapper fills these properties by matching column names. A property with no matching column
    /// keeps its default value: 0, null or DateTime.MinValue.
    /// </summary>
    public class Order : EntityBase
    {

        private int vorgangsid;
        private string vorgangsnr;
        private int vorgangsartcode;
        private int _belegstatus;
        private int projektid;
        /// <summary>
        /// Nullable link to a parent order. Both null and a value of 0 or less mean there is no
        /// parent, and Auftrag then returns null.
        /// </summary>
        private int? auftragsid;
        private int ausid;
        private DateTime vorgangsdatum;
        private DateTime _mahndatum;
        private DateTime _valutadatum;
        private DateTime terminvereinbart;
        private DateTime _dispodatum;
        private DateTime wvdatum;
        private int adresscode;
        private string adressnr;
        private string name1;
        private string name2;
        private string name3;
        private string strasse1;
        private string strasse2;
        private string plz;
        private string ort;
        private string landcode;
        private string kundenreferenz;
        private string waehrungscode;
        private int zahlungszielcode;
        private int versandartcode;
        private decimal summenetto;
        private decimal summesteuer;
        private int lieferanschriftId;
        private int ansprechpartnernr;
        private string matchcode;
        private string bemerkung;
        private string textblock1;
        private string textblock2;
        private string freifeld1;
        private string freifeld2;
        private string freifeld3;
        private int mwstcode;
        private string _ustid;
        private int belegtextcode;
        private string _typecode;
        private string gpbelegnr;
        private DateTime gpbelegdatum;
        private int gpbelegtyp;
        private int usernr;
        private int mitarbeiteransprechpartner;
        private DateTime datumgeaendert;
        private string abwadressnr;
        private int _tristate;
        private int zahlungsartCode;
        private string emailrechnung;
        private DateTime billingperiodestartdate;
        private DateTime billingperiodeenddate;
        private string zahlungsartmethode;
        private decimal nebenleistungnetto;
        private decimal nebenleistungsteuer;
        private short erechcode;
        /// <summary>
        /// Cache for VorgangLieferanschrift. It stays null until the getter finds a row or a value
        /// is assigned.
        /// </summary>
        private DeliveryAddressEntry vorganglieferanschrift;
        /// <summary>
        /// Null means the positions have not been loaded yet. The VorgangsPositionen getter tests
        /// this before it queries.
        /// </summary>
        private BindingList<OrderPosition2> vorgangspositionen;
        private CustomerAddress adresse;
        private AddressContact ansprechpartner;
        private ProcessType vorgangsart;
        private PaymentMethod zahlungsart;
        /// <summary>
        /// This field and the next cache the two PriceAdjustment lists. Null means not loaded yet,
        /// so an assigned list is never replaced by a query.
        /// </summary>
        private BindingList<PriceAdjustment> _zuabschlagbeleg;
        private BindingList<PriceAdjustment> _zuabschlagposition;

        /// <summary>
        /// Runs three queries in a fixed order on one connection: header, then address, then
        /// positions. QuerySingle throws unless exactly one vorgang row matches.
        /// QuerySingleOrDefault yields null for no address row and throws if more than one row
        /// matches.
        /// </summary>
        private static Order LoadWithPositions(int VorgangsID)
        {
            return DapperHelper.ExecuteWithConnection<Order>(connection =>
            {
                var order = connection.QuerySingle<Order>("SELECT vorgang.* FROM vorgang WHERE vorgang.vorgangsid = @VorgangsID", new
                {
                    VorgangsID
                });
                // The address lookup binds order.AdressCode, so it can only run after the header
                // row has been read. An order without address gets none.
                order.Adresse = connection.QuerySingleOrDefault<CustomerAddress>(StringTable.BtD(), new
                {
                    order.AdressCode
                });
                // Assigning through the setter fills the positions cache, so a later read of
                // VorgangsPositionen does not call OrderPosition2.LoadByVorgang again.
                order.VorgangsPositionen = global::App.Controls.BindingListExtensions.ToBindingList(connection.Query<OrderPosition2>("SELECT vorgangsposition.* FROM vorgangsposition WHERE vorgangsposition.VorgangsID = @VorgangsID", new
                {
                    order.VorgangsID
                }));
                return order;
            });
        }

        /// <summary>
        /// Primary key. The lazy getters treat 0 or a negative value as no stored record and skip
        /// the queries that depend on it.
        /// </summary>
        [Key]
        public int VorgangsID
        {
            get => vorgangsid;
            set => Set(ref vorgangsid, value);
        }

        [MaxLength(40, ErrorMessage = "Die VorgangsNr darf nicht größer als 40 Zeichen sein")]
        public string VorgangsNr
        {
            get => vorgangsnr;
            set => Set(ref vorgangsnr, value);
        }

        public int VorgangsArtCode
        {
            get => vorgangsartcode;
            set => Set(ref vorgangsartcode, value);
        }

        public int belegstatus
        {
            get => _belegstatus;
            set => Set(ref _belegstatus, value);
        }

        public int ProjektID
        {
            get => projektid;
            set => Set(ref projektid, value);
        }

        public int? AuftragsID
        {
            get => auftragsid;
            set => Set(ref auftragsid, value);
        }

        public int aus_id
        {
            get => ausid;
            set => Set(ref ausid, value);
        }

        public DateTime VorgangsDatum
        {
            get => vorgangsdatum;
            set => Set(ref vorgangsdatum, value);
        }

        public DateTime mahndatum
        {
            get => _mahndatum;
            set => Set(ref _mahndatum, value);
        }

        public DateTime valutadatum
        {
            get => _valutadatum;
            set => Set(ref _valutadatum, value);
        }

        public DateTime TerminVereinbart
        {
            get => terminvereinbart;
            set => Set(ref terminvereinbart, value);
        }

        public DateTime dispodatum
        {
            get => _dispodatum;
            set => Set(ref _dispodatum, value);
        }

        public DateTime wv_datum
        {
            get => wvdatum;
            set => Set(ref wvdatum, value);
        }

        public int AdressCode
        {
            get => adresscode;
            set => Set(ref adresscode, value);
        }

        [MaxLength(20, ErrorMessage = "Die AdressNr darf nicht größer als 20 Zeichen sein")]
        public string AdressNr
        {
            get => adressnr;
            set => Set(ref adressnr, value);
        }

        [MaxLength(50, ErrorMessage = "Die Name1 darf nicht größer als 50 Zeichen sein")]
        public string Name1
        {
            get => name1;
            set => Set(ref name1, value);
        }

        [MaxLength(50, ErrorMessage = "Die Name2 darf nicht größer als 50 Zeichen sein")]
        public string Name2
        {
            get => name2;
            set => Set(ref name2, value);
        }

        [MaxLength(50, ErrorMessage = "Die Name3 darf nicht größer als 50 Zeichen sein")]
        public string Name3
        {
            get => name3;
            set => Set(ref name3, value);
        }

        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse1
        {
            get => strasse1;
            set => Set(ref strasse1, value);
        }

        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse2
        {
            get => strasse2;
            set => Set(ref strasse2, value);
        }

        [MaxLength(10, ErrorMessage = "Die PLZ darf nicht größer als 10 Zeichen sein")]
        public string PLZ
        {
            get => plz;
            set => Set(ref plz, value);
        }

        [MaxLength(40, ErrorMessage = "Die Ort darf nicht größer als 40 Zeichen sein")]
        public string Ort
        {
            get => ort;
            set => Set(ref ort, value);
        }

        [MaxLength(3, ErrorMessage = "Die LandCode darf nicht größer als 3 Zeichen sein")]
        public string LandCode
        {
            get => landcode;
            set => Set(ref landcode, value);
        }

        [MaxLength(50, ErrorMessage = "Die KundenReferenz darf nicht größer als 50 Zeichen sein")]
        public string KundenReferenz
        {
            get => kundenreferenz;
            set => Set(ref kundenreferenz, value);
        }

        [MaxLength(3, ErrorMessage = "Die WährungsCode darf nicht größer als 3 Zeichen sein")]
        public string WaehrungsCode
        {
            get => waehrungscode;
            set => Set(ref waehrungscode, value);
        }

        /// <summary>
        /// Derived and not persisted. A blank WaehrungsCode yields EUR. Any other code is handed to
        /// ParseEnumOrDefault with default(CurrencyCodes) as the fallback argument. For example, ""
        /// gives EUR and "USD" is parsed as the enum value.
        /// </summary>
        [NotMapped]
        public CurrencyCodes currencyCode => ValueConverter.IsEmpty(WaehrungsCode, false) ? CurrencyCodes.EUR : WaehrungsCode.ParseEnumOrDefault(default(CurrencyCodes));

        /// <summary>
        /// The backing field waehrungskurs starts at 1, so an order built in code has a rate of 1
        /// until one is set or loaded.
        /// </summary>
        public decimal WaehrungsKurs
        {
            get => waehrungskurs;
            set => Set(ref waehrungskurs, value);
        }

        /// <summary>
        /// Not cached: each read calls Currency.FindByCode with the current WaehrungsCode, so a
        /// changed code shows at once.
        /// </summary>
        public Currency Waehrung
        {
            get
            {
                var currency = Currency.FindByCode(WaehrungsCode);

                return currency;
            }
        }

        public int ZahlungszielCode
        {
            get => zahlungszielcode;
            set => Set(ref zahlungszielcode, value);
        }

        public int VersandArtCode
        {
            get => versandartcode;
            set => Set(ref versandartcode, value);
        }

        /// <summary>
        /// These totals are stored values. Nothing in this class recomputes them from
        /// VorgangsPositionen.
        /// </summary>
        public decimal SummeNetto
        {
            get => summenetto;
            set => Set(ref summenetto, value);
        }

        public decimal SummeSteuer
        {
            get => summesteuer;
            set => Set(ref summesteuer, value);
        }

        public int LieferanschriftId
        {
            get => lieferanschriftId;
            set => Set(ref lieferanschriftId, value);
        }

        public int AnsprechpartnerNr
        {
            get => ansprechpartnernr;
            set => Set(ref ansprechpartnernr, value);
        }

        [MaxLength(50, ErrorMessage = "Die MatchCode darf nicht größer als 50 Zeichen sein")]
        public string MatchCode
        {
            get => matchcode;
            set => Set(ref matchcode, value);
        }

        public string Bemerkung
        {
            get => bemerkung;
            set => Set(ref bemerkung, value);
        }

        public string Textblock1
        {
            get => textblock1;
            set => Set(ref textblock1, value);
        }

        public string Textblock2
        {
            get => textblock2;
            set => Set(ref textblock2, value);
        }

        [MaxLength(50, ErrorMessage = "Die Freifeld1 darf nicht größer als 50 Zeichen sein")]
        public string Freifeld1
        {
            get => freifeld1;
            set => Set(ref freifeld1, value);
        }

        [MaxLength(250, ErrorMessage = "Die Freifeld1 darf nicht größer als 250 Zeichen sein")]
        public string Freifeld2
        {
            get => freifeld2;
            set => Set(ref freifeld2, value);
        }

        [MaxLength(250, ErrorMessage = "Die Freifeld1 darf nicht größer als 250 Zeichen sein")]
        public string Freifeld3
        {
            get => freifeld3;
            set => Set(ref freifeld3, value);
        }

        public int mwst_code
        {
            get => mwstcode;
            set => Set(ref mwstcode, value);
        }

        [MaxLength(20, ErrorMessage = "Die ustid darf nicht größer als 20 Zeichen sein")]
        public string ustid
        {
            get => _ustid;
            set => Set(ref _ustid, value);
        }

        public int belegtext_code
        {
            get => belegtextcode;
            set => Set(ref belegtextcode, value);
        }

        [MaxLength(3, ErrorMessage = "Die typecode darf nicht größer als 3 Zeichen sein")]
        public string typecode
        {
            get => _typecode;
            set => Set(ref _typecode, value);
        }

        [MaxLength(100, ErrorMessage = "Die gp_belegnr darf nicht größer als 100 Zeichen sein")]
        public string gp_belegnr
        {
            get => gpbelegnr;
            set => Set(ref gpbelegnr, value);
        }

        public DateTime gp_belegdatum
        {
            get => gpbelegdatum;
            set => Set(ref gpbelegdatum, value);
        }

        public int gp_belegtyp
        {
            get => gpbelegtyp;
            set => Set(ref gpbelegtyp, value);
        }

        public int UserNr
        {
            get => usernr;
            set => Set(ref usernr, value);
        }

        public int Mitarbeiter_Ansprechpartner
        {
            get => mitarbeiteransprechpartner;
            set => Set(ref mitarbeiteransprechpartner, value);
        }

        public DateTime Datumgeaendert
        {
            get => datumgeaendert;
            set => Set(ref datumgeaendert, value);
        }

        [MaxLength(100, ErrorMessage = "Die gp_belegnr darf nicht größer als 100 Zeichen sein")]
        public string abw_adressnr
        {
            get => abwadressnr;
            set => Set(ref abwadressnr, value);
        }

        public int tristate
        {
            get => _tristate;
            set => Set(ref _tristate, value);
        }

        public int ZahlungsArtCode
        {
            get => zahlungsartCode;
            set => Set(ref zahlungsartCode, value);
        }

        public string eMailRechnung
        {
            get => emailrechnung;
            set => Set(ref emailrechnung, value);
        }

        public DateTime billingPeriodeStartDate
        {
            get => billingperiodestartdate;
            set => Set(ref billingperiodestartdate, value);
        }

        public DateTime billingPeriodeEndDate
        {
            get => billingperiodeenddate;
            set => Set(ref billingperiodeenddate, value);
        }

        public string ZahlungsartMethode
        {
            get => zahlungsartmethode;
            set => Set(ref zahlungsartmethode, value);
        }

        public decimal NebenleistungNetto
        {
            get => nebenleistungnetto;
            set => Set(ref nebenleistungnetto, value);
        }

        public decimal NebenleistungSteuer
        {
            get => nebenleistungsteuer;
            set => Set(ref nebenleistungsteuer, value);
        }

        public short eRechnungCode
        {
            get => erechcode;
            set => Set(ref erechcode, value);
        }

        /// <summary>
        /// Set only after the getter has run a delivery-address query. The setter leaves it
        /// unchanged.
        /// </summary>
        private bool LiAChecked = false;
        /// <summary>
        /// Only a row that has been found, or a non-null value that was assigned, is returned
        /// without a query. If the lookup finds nothing, the field stays null and the next read
        /// queries again. With VorgangsID 0 or less, the getter returns whatever was assigned,
        /// which may be null.
        /// </summary>
        public DeliveryAddressEntry VorgangLieferanschrift
        {
            get
            {
                if (LiAChecked && vorganglieferanschrift != null)
                    return vorganglieferanschrift;

                if (VorgangsID > 0 && vorganglieferanschrift == null)
                {
                    // The query text is built by interpolating the integer VorgangsID, and it
                    // matches on the order id rather than on LieferanschriftId.
                    vorganglieferanschrift = ListLoader.LoadSingle<DeliveryAddressEntry>(
                            $"SELECT liefanschrift.* FROM liefanschrift WHERE liefanschrift.vorgangsid = {VorgangsID}");
                    LiAChecked = true;
                }

                return vorganglieferanschrift;
            }
            set
            {
                vorganglieferanschrift = value;
            }
        }

        public BindingList<OrderPosition2> VorgangsPositionen
        {
            get
            {
                // With no positive id there is nothing to load, and the assigned list or null is
                // returned. Otherwise the positions load once and are reused until a new list is
                // assigned.
                if (VorgangsID <= 0 || vorgangspositionen != null) return vorgangspositionen;
                return vorgangspositionen = OrderPosition2.LoadByVorgang(VorgangsID);
            }
            set => vorgangspositionen = value;
        }

        [NotMapped]
        public CustomerAddress Adresse
        {
            // Loads only when the field is null, and it does so even when AdressCode is 0. If
            // CustomerAddress.Load returns null, every later read calls it again.
            get => adresse ?? (adresse = CustomerAddress.Load(AdressCode));
            set => adresse = value;
        }

        [NotMapped]
        public AddressContact Ansprechpartner
        {
            get
            {
                // Both keys are needed for the lookup. If either is 0 or less, the getter returns
                // the last assigned or looked-up contact unchanged.
                if (AdressCode <= 0 || AnsprechpartnerNr <= 0) return ansprechpartner;
                // Looks up again on every read and overwrites the field. A contact assigned
                // through the setter is therefore replaced on the next read while both keys are
                // positive.
                return ansprechpartner = AddressContact.FindByKey(AdressCode, AnsprechpartnerNr);
            }
            set => ansprechpartner = value;
        }

        [NotMapped]
        public ProcessType VorgangsArt
        {
            get
            {
                // As with Ansprechpartner, a positive code means a fresh lookup on each read that
                // replaces any assigned value. A code of 0 or less returns the stored field.
                if (VorgangsArtCode <= 0) return vorgangsart;
                return vorgangsart = ProcessType.FindByTypeCode(VorgangsArtCode);
            }
            set => vorgangsart = value;
        }

        [NotMapped]
        public PaymentMethod ZahlungsArt
        {
            get
            {
                // For a positive ZahlungsArtCode, PaymentMethod.FindByCode runs on every read and
                // its result replaces the field. Otherwise the assigned value comes back.
                if (ZahlungsArtCode <= 0) return zahlungsart;
                return zahlungsart = PaymentMethod.FindByCode(ZahlungsArtCode);
            }
            set => zahlungsart = value;
        }

        public BindingList<PriceAdjustment> ZuAbschlagBeleg
        {
            // Loaded once, by VorgangsID, when the field is null. The load does not check the id,
            // so it runs even for an id of 0.
            get => _zuabschlagbeleg ?? (_zuabschlagbeleg = PriceAdjustment.LoadAllowances(VorgangsID));
            set => _zuabschlagbeleg = value;
        }

        public BindingList<PriceAdjustment> ZuAbschlagPosition
        {
            // Same rule as ZuAbschlagBeleg, but filled through PriceAdjustment.LoadCharges.
            get => _zuabschlagposition ?? (_zuabschlagposition = PriceAdjustment.LoadCharges(VorgangsID));
            set => _zuabschlagposition = value;
        }

        /// <summary>
        /// Initial exchange rate behind WaehrungsKurs, so a rate of 1 applies when none is loaded.
        /// </summary>
        decimal waehrungskurs = 1;

        /// <summary>
        /// Cache for Auftrag. It has no setter, so it only ever holds what LoadByOrderId returned.
        /// </summary>
        private Order auftrag;
        [NotMapped]
        public Order Auftrag
        {
            get
            {
                // The id check comes before the cache check. For example, after Auftrag has loaded
                // the order with id 17, setting AuftragsID to null makes Auftrag return null even
                // though the field still holds order 17.
                if (!AuftragsID.HasValue || AuftragsID <= 0)
                    return null;

                // Loads at most once per instance while the result is non-null. If LoadByOrderId
                // returns null, the next read tries again.
                if (auftrag == null)
                    auftrag = LoadByOrderId(AuftragsID.Value);
                return auftrag;
            }
        }

        /// <summary>
        /// Reads only the header row. Positions, addresses and other related data are left to the
        /// lazy getters of the returned order.
        /// </summary>
        public static Order LoadByOrderId(int VorgangsID)
        {
            return ListLoader.LoadSingle<Order>(
                $"select vorgang.* from vorgang where vorgang.vorgangsid = {VorgangsID}");
        }

        /// <summary>
        /// Static and independent of any order: it passes a stored procedure call for the current
        /// AppState.UserNr, together with the column name AnwesenheitAnzeigeModus, to
        /// AppState.Sql.ColumnIsTrue and returns that result.
        /// </summary>
        public static bool CheckSqlUser() => AppState.Sql.ColumnIsTrue($"EXECUTE dbo.bp_vorgang_GetAnwesenheitAnzeigeModus @UserNr = {AppState.UserNr}", "AnwesenheitAnzeigeModus");

        /// <summary>
        /// Sends all queries as one batch and reads the result sets in the order the script lists
        /// them. The address query resolves adresscode on the server with a subquery, so no second
        /// round trip is needed to learn it.
        /// </summary>
        private static Order LoadMultiple(int vorgangsID, int shortVersion = 0)
        {
            var script =
                "SELECT vorgang.* FROM vorgang WHERE vorgang.vorgangsid = @VorgangsID; "
                + "SELECT adresse.* FROM adresse WHERE adresse.adresscode = (SELECT vorgang.adresscode FROM vorgang WHERE vorgang.vorgangsid = @VorgangsID); "
                + "SELECT vorgangsposition.* FROM vorgangsposition WHERE vorgangsposition.VorgangsID = @VorgangsID; "
                + "SELECT vorgangspositionAlternativ.* FROM vorgangspositionAlternativ WHERE vorgangspositionAlternativ.VorgangsID = @VorgangsID";

            // The lambda runs with a connection supplied by DapperHelper.ExecuteWithConnection,
            // and its return value becomes the method's result.
            return DapperHelper.ExecuteWithConnection<Order>(connection =>
            {
                // The grid reader has to be read in script order. Moving or dropping a Read call
                // would map a result set onto the wrong type.
                using (var multi = connection.QueryMultiple(script, new { VorgangsID = vorgangsID, ShortVersion = shortVersion }))
                {
                    // First throws when no vorgang row matches the id, so the method never returns
                    // null for a missing order.
                    var result = multi.Read<Order>().First();
                    // The address and the positions are kept in the order. Without an address row
                    // the address is left unset instead of throwing.
                    result.Adresse = multi.Read<CustomerAddress>().FirstOrDefault();
                    // Going through the setter stores the positions in the cache, so
                    // VorgangsPositionen will not query them again for this order.
                    result.VorgangsPositionen = global::App.Controls.BindingListExtensions.ToBindingList(multi.Read<OrderPosition2>());
                    multi.Read<AdressListItem>().ToList();
                    return result;
                }
            });
        }
    }
}
