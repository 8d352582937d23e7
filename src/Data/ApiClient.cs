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

        public Task<InvoiceResponse> UploadDocument(Attachment2 request) => Post<InvoiceResponse>(DokumentPfad, request);

        public Task<InvoiceResponse> SendAddress(Recipient request) => Post<InvoiceResponse>(AdressePfad, request);

        public Task<CustomerLookupResponse> LookupCustomer(string adressCode) => GetCustomer<CustomerLookupResponse>(adressCode);

        public Task<DocumentListResponse> GetDocumentList(string kundennummer, int? jahr) => GetYearlyStatement<DocumentListResponse>(kundennummer, jahr);

        public Task<StatusResponse> GetDocumentStatus(string kundennummer, string dokumentTyp) => GetDocument<StatusResponse>(kundennummer, dokumentTyp);
    }
}
