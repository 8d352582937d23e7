/*
 * Recipient carries address, contact and tax fields as plain strings, each bound to a fixed JSON
 * key, so the mixed casing of the C# names never reaches the wire. Nothing here validates or
 * normalizes values; empty or null strings pass through unchanged. EmpfangArt is the only property
 * with a default, taken from a string table when the object is created.
 */
using Newtonsoft.Json;

namespace Components
{
    public class Recipient
    {
        [JsonProperty("adress_code")]
        public string adress_code { get; set; }

        [JsonProperty("adress_nr")]
        public string adress_nr { get; set; }

        [JsonProperty("email")]
        public string email { get; set; }

        [JsonProperty("email_belege")]
        public string email_belege { get; set; }

        [JsonProperty("email_rechnung")]
        public string email_rechnung { get; set; }

        [JsonProperty("anrede")]
        public string anrede { get; set; }

        [JsonProperty("name1")]
        public string name1 { get; set; }

        [JsonProperty("name2")]
        public string name2 { get; set; }

        [JsonProperty("name3")]
        public string name3 { get; set; }

        [JsonProperty("strasse1")]
        public string strasse1 { get; set; }

        [JsonProperty("strasse2")]
        public string strasse2 { get; set; }

        /// <summary>
        /// Ort, Plz, Land and UstId are PascalCase unlike their neighbours, but the JsonProperty
        /// key alone decides serialization.
        /// </summary>
        [JsonProperty("ort")]
        public string Ort { get; set; }

        [JsonProperty("plz")]
        public string Plz { get; set; }

        [JsonProperty("land")]
        public string Land { get; set; }

        [JsonProperty("telefon1")]
        public string telefon1 { get; set; }

        [JsonProperty("telefon2")]
        public string telefon2 { get; set; }

        [JsonProperty("ust_id")]
        public string UstId { get; set; }

        [JsonProperty("steuernummer")]
        public string steuernummer { get; set; }

        [JsonProperty("e_rechnungs_code")]
        public string e_rechnungs_code { get; set; }

        /// <summary>
        /// The initializer runs before Newtonsoft.Json fills properties, so an absent key keeps
        /// this default while an explicit JSON null replaces it with null.
        /// </summary>
        [JsonProperty("empfang_art")]
        public string EmpfangArt { get; set; } = App.Resources.StringTable.CachedString2895();
    }
}
