using System.Threading.Tasks;
using App.Invoicing;
using Components;

namespace Data
{
    /// <summary>
    /// The portal client under this version's names and DTOs; the HTTP work is DocumentClient's.
    /// </summary>
    public class ApiClient : DocumentClient
    {
        public ApiClient(string baseUrl, string apiKey) : base(baseUrl, apiKey) { }

        /// <summary>
        /// The file's content as Base64.
        /// </summary>
        public string a(string path) => ReadFileBase64(path);

        public Task<InvoiceResponse> A(Attachment2 request) => Post<InvoiceResponse>(DokumentPfad, request);

        public Task<InvoiceResponse> A(Recipient request) => Post<InvoiceResponse>(AdressePfad, request);

        public Task<CustomerLookupResponse> A(string adressCode) => GetCustomer<CustomerLookupResponse>(adressCode);

        public Task<DocumentListResponse> A(string kundennummer, int? jahr) => GetYearlyStatement<DocumentListResponse>(kundennummer, jahr);

        public Task<StatusResponse> A(string kundennummer, string dokumentTyp) => GetDocument<StatusResponse>(kundennummer, dokumentTyp);
    }
}
