/*
 * Plain data classes whose properties Newtonsoft.Json reads and writes under the snake_case keys
 * named in each JsonProperty attribute; neither class has logic.
 */
using Newtonsoft.Json;

namespace Components
{
    public class Attachment2
    {
        /// <summary>
        /// The wire key comes from the attribute, so renaming the property would not change the
        /// JSON this class produces or accepts.
        /// </summary>
        [JsonProperty("adress_code")]
        public string adressCode { get; set; }

        [JsonProperty("titel")]
        public string Titel { get; set; }

        [JsonProperty("datei_base64")]
        public string DateiBase64 { get; set; }

        [JsonProperty("beschreibung")]
        public string Beschreibung { get; set; }
    }

    public class DocumentRequest
    {
        [JsonProperty("kundennummer")]
        public string Kundennummer { get; set; }

        [JsonProperty("dokument_typ")]
        public string DokumentTyp { get; set; }
    }
}
