/*
 * Plain data classes carry the JSON bodies exchanged with an invoicing service: outgoing customer
 * profiles, document uploads, document and delivery requests, and incoming result, customer-check,
 * status and document-list responses. Newtonsoft.Json maps each property to a fixed snake_case key
 * through its JsonProperty attribute, so the C# property name never reaches the wire. Every
 * property uses the same pattern of a private backing field and a setter that writes only when the
 * new value differs. The classes hold no logic and share no state; all validation and transport
 * happen in the code that fills or reads them.
 */
using App.Text;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics;

namespace App.Invoicing
{
    /// <summary>
    /// Outgoing customer record whose C# property names repeat the lowercase JSON keys, unlike the
    /// PascalCase names in the other classes, except for EmpfangArt.
    /// </summary>
    public class CustomerProfile
    {
/// <summary>
/// Hides the backing field in debugger views so each value is shown only once, through its
/// property.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _adressCode;

        /// <summary>
        /// The attribute string, not the property name, is the JSON key. Renaming the property
        /// keeps the payload the same, while changing this string changes what the service
        /// receives.
        /// </summary>
        [JsonProperty("adress_code")]
public string adress_code
{
    get => _adressCode;
    // String != compares by value, so assigning an equal string skips the write. Nothing else
    // happens on set, so the result is the same as a plain assignment.
    set { if (_adressCode != value) _adressCode = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _adressNr;

        [JsonProperty("adress_nr")]
public string adress_nr
{
    get => _adressNr;
    set { if (_adressNr != value) _adressNr = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _email;

        [JsonProperty("email")]
public string email
{
    get => _email;
    set { if (_email != value) _email = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _emailBelege;

        [JsonProperty("email_belege")]
public string email_belege
{
    get => _emailBelege;
    set { if (_emailBelege != value) _emailBelege = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _emailRechnung;

        [JsonProperty("email_rechnung")]
public string email_rechnung
{
    get => _emailRechnung;
    set { if (_emailRechnung != value) _emailRechnung = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _anrede;

        [JsonProperty("anrede")]
public string anrede
{
    get => _anrede;
    set { if (_anrede != value) _anrede = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _name1;

        [JsonProperty("name1")]
public string name1
{
    get => _name1;
    set { if (_name1 != value) _name1 = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _name2;

        [JsonProperty("name2")]
public string name2
{
    get => _name2;
    set { if (_name2 != value) _name2 = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _name3;

        [JsonProperty("name3")]
public string name3
{
    get => _name3;
    set { if (_name3 != value) _name3 = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _strasse1;

        [JsonProperty("strasse1")]
public string strasse1
{
    get => _strasse1;
    set { if (_strasse1 != value) _strasse1 = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _strasse2;

        [JsonProperty("strasse2")]
public string strasse2
{
    get => _strasse2;
    set { if (_strasse2 != value) _strasse2 = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _ort;

        [JsonProperty("ort")]
public string ort
{
    get => _ort;
    set { if (_ort != value) _ort = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _plz;

        [JsonProperty("plz")]
public string plz
{
    get => _plz;
    set { if (_plz != value) _plz = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _land;

        [JsonProperty("land")]
public string land
{
    get => _land;
    set { if (_land != value) _land = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _telefon1;

        [JsonProperty("telefon1")]
public string telefon1
{
    get => _telefon1;
    set { if (_telefon1 != value) _telefon1 = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _telefon2;

        [JsonProperty("telefon2")]
public string telefon2
{
    get => _telefon2;
    set { if (_telefon2 != value) _telefon2 = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _ustId;

        [JsonProperty("ust_id")]
public string ust_id
{
    get => _ustId;
    set { if (_ustId != value) _ustId = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _steuernummer;

        [JsonProperty("steuernummer")]
public string steuernummer
{
    get => _steuernummer;
    set { if (_steuernummer != value) _steuernummer = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _eRechnungsCode;

        [JsonProperty("e_rechnungs_code")]
public string e_rechnungs_code
{
    get => _eRechnungsCode;
    set { if (_eRechnungsCode != value) _eRechnungsCode = value; }
}
/// <summary>
/// Unlike every other field in this file, this one starts with a value from StringTable.aLt(). A
/// new profile therefore sends that value under empfang_art unless a caller overwrites it. When
/// Newtonsoft deserializes a body that lacks the key, the field also keeps this value.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _empfangArt = StringTable.aLt();

        /// <summary>
        /// Keeps the same JSON key as DeliveryRequest.EmpfangArt, but only this copy has a non-null
        /// starting value.
        /// </summary>
        [JsonProperty("empfang_art")]
public string EmpfangArt
{
    get => _empfangArt;
    set { if (_empfangArt != value) _empfangArt = value; }
}
    }
    /// <summary>
    /// Upload body tying a file to a customer through adress_code, the same key CustomerProfile
    /// uses.
    /// </summary>
    public class DocumentUpload
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _adressCode;

        [JsonProperty("adress_code")]
public string adressCode
{
    get => _adressCode;
    set { if (_adressCode != value) _adressCode = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _titel;

        [JsonProperty("titel")]
public string Titel
{
    get => _titel;
    set { if (_titel != value) _titel = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _dateiBase64;

        /// <summary>
        /// Expects the file contents already encoded as Base64 text; this class does no encoding or
        /// size checking.
        /// </summary>
        [JsonProperty("datei_base64")]
public string DateiBase64
{
    get => _dateiBase64;
    set { if (_dateiBase64 != value) _dateiBase64 = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _beschreibung;

        [JsonProperty("beschreibung")]
public string Beschreibung
{
    get => _beschreibung;
    set { if (_beschreibung != value) _beschreibung = value; }
}
    }
    /// <summary>
    /// Request naming a customer by kundennummer and a document type. Both are free strings with no
    /// checks here.
    /// </summary>
    public class DocumentRequest
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _kundennummer;

        [JsonProperty("kundennummer")]
public string Kundennummer
{
    get => _kundennummer;
    set { if (_kundennummer != value) _kundennummer = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _dokumentTyp;

        [JsonProperty("dokument_typ")]
public string DokumentTyp
{
    get => _dokumentTyp;
    set { if (_dokumentTyp != value) _dokumentTyp = value; }
}
    }
    /// <summary>
    /// Request pairing a customer number with an empfang_art value.
    /// </summary>
    public class DeliveryRequest
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _kundennummer;

        [JsonProperty("kundennummer")]
public string Kundennummer
{
    get => _kundennummer;
    set { if (_kundennummer != value) _kundennummer = value; }
}
/// <summary>
/// Starts as null, unlike CustomerProfile's field. A request built without setting it sends
/// empfang_art as null, since Newtonsoft writes null values by default.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _empfangArt;

        [JsonProperty("empfang_art")]
public string EmpfangArt
{
    get => _empfangArt;
    set { if (_empfangArt != value) _empfangArt = value; }
}
    }
    /// <summary>
    /// Result of a write operation against the service. A JSON body without a success key leaves
    /// Success at false, so callers cannot tell a missing key from an explicit failure.
    /// </summary>
    public class InvoiceResponse
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private bool _success;

        [JsonProperty("success")]
public bool Success
{
    get => _success;
    set { if (_success != value) _success = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _error;

        [JsonProperty("error")]
public string Error
{
    get => _error;
    set { if (_error != value) _error = value; }
}
/// <summary>
/// The int fields (Id, BelegId) stay 0 when the response omits them, so 0 also stands for "not
/// returned".
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private int _id;

        [JsonProperty("id")]
public int Id
{
    get => _id;
    set { if (_id != value) _id = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _belegnummer;

        [JsonProperty("belegnummer")]
public string Belegnummer
{
    get => _belegnummer;
    set { if (_belegnummer != value) _belegnummer = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private int _belegId;

        [JsonProperty("beleg_id")]
public int BelegId
{
    get => _belegId;
    set { if (_belegId != value) _belegId = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _message;

        [JsonProperty("message")]
public string Message
{
    get => _message;
    set { if (_message != value) _message = value; }
}
    }
    /// <summary>
    /// Lookup result. Success reports whether the call worked, and Existiert whether the customer
    /// was found. Kunde can be null, for example when the body carries no kunde object.
    /// </summary>
    public class CustomerCheckResponse
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private bool _success;

        [JsonProperty("success")]
public bool Success
{
    get => _success;
    set { if (_success != value) _success = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private bool _existiert;

        [JsonProperty("existiert")]
public bool Existiert
{
    get => _existiert;
    set { if (_existiert != value) _existiert = value; }
}
/// <summary>
/// For this reference type, != compares object identity, not contents, so assigning a different but
/// equal CustomerInfo still replaces the field.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private CustomerInfo _kunde;

        [JsonProperty("kunde")]
public CustomerInfo Kunde
{
    get => _kunde;
    set { if (_kunde != value) _kunde = value; }
}
    }
    /// <summary>
    /// Customer details nested in CustomerCheckResponse. KontoErstelltAm is typed as a string, so
    /// any date handling is left to the caller.
    /// </summary>
    public class CustomerInfo
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private int _id;

        [JsonProperty("id")]
public int Id
{
    get => _id;
    set { if (_id != value) _id = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _kundennummer;

        [JsonProperty("kundennummer")]
public string Kundennummer
{
    get => _kundennummer;
    set { if (_kundennummer != value) _kundennummer = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _email;

        [JsonProperty("email")]
public string Email
{
    get => _email;
    set { if (_email != value) _email = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _firma;

        [JsonProperty("firma")]
public string Firma
{
    get => _firma;
    set { if (_firma != value) _firma = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _kontoErstelltAm;

        [JsonProperty("konto_erstellt_am")]
public string KontoErstelltAm
{
    get => _kontoErstelltAm;
    set { if (_kontoErstelltAm != value) _kontoErstelltAm = value; }
}
    }
    /// <summary>
    /// Minimal status reply holding a boolean flag and a date, both taken as sent.
    /// </summary>
    public class StatusResponse
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private bool _status;

        [JsonProperty("status")]
public bool Status
{
    get => _status;
    set { if (_status != value) _status = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _datum;

        [JsonProperty("datum")]
public string Datum
{
    get => _datum;
    set { if (_datum != value) _datum = value; }
}
    }
    /// <summary>
    /// List reply. Belege is null, not an empty list, when the body has no belege key, so callers
    /// that loop over it must check for null first.
    /// </summary>
    public class InvoiceListResponse
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private bool _success;

        [JsonProperty("success")]
public bool Success
{
    get => _success;
    set { if (_success != value) _success = value; }
}
/// <summary>
/// The setter compares list references. Changes made to the list's contents never go through it.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private List<InvoiceItem> _belege;

        [JsonProperty("belege")]
public List<InvoiceItem> Belege
{
    get => _belege;
    set { if (_belege != value) _belege = value; }
}
    }
    /// <summary>
    /// One entry of InvoiceListResponse.Belege, describing a stored document and where to fetch it.
    /// </summary>
    public class InvoiceItem
    {
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private int _id;

        [JsonProperty("id")]
public int Id
{
    get => _id;
    set { if (_id != value) _id = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _belegnummer;

        [JsonProperty("belegnummer")]
public string Belegnummer
{
    get => _belegnummer;
    set { if (_belegnummer != value) _belegnummer = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _titel;

        [JsonProperty("titel")]
public string Titel
{
    get => _titel;
    set { if (_titel != value) _titel = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _beschreibung;

        [JsonProperty("beschreibung")]
public string Beschreibung
{
    get => _beschreibung;
    set { if (_beschreibung != value) _beschreibung = value; }
}
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _datum;

        [JsonProperty("datum")]
public string Datum
{
    get => _datum;
    set { if (_datum != value) _datum = value; }
}
/// <summary>
/// A size read from JSON into an int. A missing key gives 0, and a number outside the int range
/// makes Newtonsoft's deserialization throw.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private int _dateiGroesse;

        [JsonProperty("datei_groesse")]
public int DateiGroesse
{
    get => _dateiGroesse;
    set { if (_dateiGroesse != value) _dateiGroesse = value; }
}
/// <summary>
/// Held as raw text. Nothing here checks that it forms a usable address before a caller requests
/// it.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
private string _downloadUrl;

        [JsonProperty("download_url")]
public string DownloadUrl
{
    get => _downloadUrl;
    set { if (_downloadUrl != value) _downloadUrl = value; }
}
    }
}
