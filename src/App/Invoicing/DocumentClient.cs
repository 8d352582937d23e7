using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace App.Invoicing
{
    /// <summary>
    /// HTTP client of the invoicing portal. Every request goes to the base URL given to the
    /// constructor and carries the API key as a header; bodies and answers are JSON with the
    /// DTOs' JsonProperty keys. Exceptions reach the caller.
    /// </summary>
    public class DocumentClient
    {
        // The portal's routes and key header are not in the tree; these follow the DTOs' names.
        protected const string KeyHeader = "api_key";
        protected const string AdressePfad = "adresse";
        protected const string KundePfad = "kunde";
        protected const string BelegePfad = "belege";
        protected const string DokumentPfad = "dokument";
        protected const string StatusPfad = "dokument_status";

        private readonly HttpClient httpClient = new HttpClient();

        public DocumentClient(string baseUrl, string apiKey)
        {
            // Without the closing slash the last segment of the base URL would be replaced by the route.
            httpClient.BaseAddress = new Uri(baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/");
            httpClient.DefaultRequestHeaders.Add(KeyHeader, apiKey);
        }

        public Task<InvoiceResponse> SendInvoice(CustomerProfile request) => Post<InvoiceResponse>(AdressePfad, request);

        public Task<InvoiceResponse> SendArchive(DocumentUpload request) => Post<InvoiceResponse>(DokumentPfad, request);

        public Task<CustomerCheckResponse> GetCustomer(string adressCode) => GetCustomer<CustomerCheckResponse>(adressCode);

        public Task<InvoiceListResponse> GetYearlyStatement(string kundennummer, int? jahr) => GetYearlyStatement<InvoiceListResponse>(kundennummer, jahr);

        public Task<StatusResponse> GetDocument(string kundennummer, string dokumentTyp) => GetDocument<StatusResponse>(kundennummer, dokumentTyp);

        public string ReadFileBase64(string path) => Convert.ToBase64String(File.ReadAllBytes(path));

        protected Task<T> GetCustomer<T>(string adressCode) where T : new() => Get<T>(KundePfad, "adress_code", adressCode);

        /// <summary>
        /// Without a year the parameter is left out, so the portal decides which documents it lists.
        /// </summary>
        protected Task<T> GetYearlyStatement<T>(string kundennummer, int? jahr) where T : new() => Get<T>(BelegePfad, "kundennummer", kundennummer, "jahr", jahr?.ToString());

        protected Task<T> GetDocument<T>(string kundennummer, string dokumentTyp) where T : new() => Get<T>(StatusPfad, "kundennummer", kundennummer, "dokument_typ", dokumentTyp);

        /// <summary>
        /// Sends the request object as the JSON body.
        /// </summary>
        protected async Task<T> Post<T>(string pfad, object request) where T : new()
        {
            var body = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            return await Read<T>(await httpClient.PostAsync(pfad, body));
        }

        /// <summary>
        /// Reads with query parameters given as name, value pairs; a null value is left out.
        /// </summary>
        protected async Task<T> Get<T>(string pfad, params string[] parameter) where T : new()
        {
            var url = new StringBuilder(pfad);
            for (int i = 0; i + 1 < parameter.Length; i += 2)
                if (parameter[i + 1] != null)
                    url.Append(url.Length == pfad.Length ? '?' : '&').Append(Uri.EscapeDataString(parameter[i])).Append('=').Append(Uri.EscapeDataString(parameter[i + 1]));
            return await Read<T>(await httpClient.GetAsync(url.ToString()));
        }

        /// <summary>
        /// A JSON answer is read whatever the status code, so the portal's error text reaches the
        /// caller; an error status without a JSON object raises the HTTP error. An empty body gives
        /// a new T, whose Success is false.
        /// </summary>
        private static async Task<T> Read<T>(HttpResponseMessage response) where T : new()
        {
            using (response)
            {
                string json = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode && !json.TrimStart().StartsWith("{")) response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<T>(json) ?? new T();
            }
        }
    }
}
