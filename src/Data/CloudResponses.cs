/*
 * JSON request and response shapes for a remote service, filled or written by Newtonsoft.Json.
 * CustomerLookupResponse nests one CustomerInfo and DocumentListResponse nests a list of
 * DocumentInfo, so deserializing the outer type builds the inner objects too. Dates and URLs stay
 * unparsed strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Data
{
    public class CustomerRequest
    {
        /// <summary>
        /// These two keys match ones used by Recipient, so their values can be copied across
        /// without renaming.
        /// </summary>
        [JsonProperty("kundennummer")]
        public string Kundennummer { get; set; }

        [JsonProperty("empfang_art")]
        public string EmpfangArt { get; set; }
    }

    public class InvoiceResponse
    {
        /// <summary>
        /// A missing "success" key leaves the bool default false, so an incomplete reply reads as
        /// unsuccessful.
        /// </summary>
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        /// <summary>
        /// Absent integer keys stay 0, while an explicit JSON null cannot be assigned to an int and
        /// makes deserialization fail.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("belegnummer")]
        public string Belegnummer { get; set; }

        [JsonProperty("beleg_id")]
        public int BelegId { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }

    public class CustomerLookupResponse
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        /// <summary>
        /// Kept separate from Success, so both flags must be checked before using Kunde.
        /// </summary>
        [JsonProperty("existiert")]
        public bool Existiert { get; set; }

        /// <summary>
        /// Null when the key is missing or null.
        /// </summary>
        [JsonProperty("kunde")]
        public CustomerInfo Kunde { get; set; }
    }

    public class CustomerInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("kundennummer")]
        public string Kundennummer { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("firma")]
        public string Firma { get; set; }

        /// <summary>
        /// Stored exactly as received; any date format is left to the caller to parse.
        /// </summary>
        [JsonProperty("konto_erstellt_am")]
        public string KontoErstelltAm { get; set; }
    }

    public class StatusResponse
    {
        [JsonProperty("status")]
        public bool Status { get; set; }

        [JsonProperty("datum")]
        public string Datum { get; set; }
    }

    public class DocumentListResponse
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        /// <summary>
        /// An absent key leaves this null rather than an empty list, so callers should check before
        /// iterating.
        /// </summary>
        [JsonProperty("belege")]
        public List<DocumentInfo> Belege { get; set; }
    }

    public class DocumentInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("belegnummer")]
        public string Belegnummer { get; set; }

        [JsonProperty("titel")]
        public string Titel { get; set; }

        [JsonProperty("beschreibung")]
        public string Beschreibung { get; set; }

        [JsonProperty("datum")]
        public string Datum { get; set; }

        [JsonProperty("datei_groesse")]
        public int DateiGroesse { get; set; }

        [JsonProperty("download_url")]
        public string DownloadUrl { get; set; }
    }
}
