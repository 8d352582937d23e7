using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AddressEditor;
using App.Core;
using App.Text;
using Entities;

namespace App.Invoicing
{
    public class BillingService
    {
        private readonly DocumentClient _apiClient;
        private readonly string _baseUrl;
        private readonly string _apiKey;

        public BillingService(string baseUrl, string apiKey)
        {
            _baseUrl = baseUrl;
            _apiKey = apiKey;
            _apiClient = new DocumentClient(baseUrl, apiKey);
        }

        /// <summary>
        /// Adresse senden
        /// </summary>
        public async Task<bool> SendAddressAsync(CustomerAddress adresse)
        {
            try
            {
                Program.ShowToolTip(StringTable.StringAt455(), string.Format(StringTable.AddressSendingFormat(), adresse.AdressNr), 2000, ToolTipIcon.Info);

                var request = new CustomerProfile
                {
                    adress_code = adresse.AdressCode.ToString(),
                    adress_nr = adresse.AdressNr.ToString(),
                    email = adresse.eMail,
                    email_rechnung = adresse.eMailRechnung,
                    anrede = adresse.Anrede,
                    name1 = adresse.Name1,
                    name2 = adresse.Name2,
                    name3 = adresse.Name3,
                    strasse1 = adresse.Strasse1,
                    strasse2 = adresse.Strasse2,
                    plz = adresse.PLZ,
                    ort = adresse.Ort,
                    telefon1 = adresse.Telefon1,
                    telefon2 = adresse.Telefon2,
                    land = Country.FindByCode(adresse.LandCode).Land,
                    ust_id = adresse.UstID,
                    steuernummer = adresse.Steuernummer,
                    e_rechnungs_code = adresse.eRechnungCode.ToString(),
                    EmpfangArt = adresse.eMailBelege == true ? StringTable.DeliveryModeEmail() : StringTable.GetString6534()
                };

                var result = await _apiClient.SendInvoice(request);
                
                if (result.Success)
                {
                    Program.ShowToolTip(StringTable.CachedString1166(), string.Format(StringTable.AddressSentFormat(), adresse.AdressNr), 3000, ToolTipIcon.Info);
                    return true;
                }
                else
                {
                    Program.ShowToolTip(StringTable.GetText388(), result.Error ?? StringTable.UnknownError(), 5000, ToolTipIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.ShowToolTip(StringTable.GetText388(), StringTable.ErrorPrefix() + ex.Message, 5000, ToolTipIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// Adresse prüfen
        /// </summary>
        public async Task<bool> AddressExistsAsync(string adressCode)
        {
            try
            {
                var result = await _apiClient.GetCustomer(adressCode);
                return result.Existiert;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Dokumente eines Kunden abrufen
        /// </summary>
        public async Task<InvoiceListResponse> GetInvoicesAsync(string kundennummer, int? jahr = null)
        {
            try
            {
                Program.ShowToolTip(StringTable.StringAt455(), StringTable.FetchInvoicesPrefix() + kundennummer + StringTable.FetchInvoicesSuffix(), 2000, ToolTipIcon.Info);

                var result = await _apiClient.GetYearlyStatement(kundennummer, jahr);

                if (result.Success)
                {
                    Program.ShowToolTip(StringTable.CachedString1166(), string.Format(StringTable.InvoicesFoundFormat(), result.Belege?.Count ?? 0), 3000, ToolTipIcon.Info);
                }

                return result;
            }
            catch (Exception ex)
            {
                Program.ShowToolTip(StringTable.GetText388(), StringTable.InvoiceFetchErrorPrefix() + ex.Message, 5000, ToolTipIcon.Error);
                return new InvoiceListResponse { Success = false, Belege = new List<InvoiceItem>() };
            }
        }

        /// <summary>
        /// PDF hochladen
        /// </summary>
        public async Task<bool> UploadDocumentAsync(int adressCode, string titel, string pdfPfad, string beschreibung = "")
        {
            try
            {
                Program.ShowToolTip(StringTable.StringAt455(), StringTable.UploadPrefix() + titel + StringTable.UploadSuffix(), 3000, ToolTipIcon.Info);

                var pdfBase64 = _apiClient.ReadFileBase64(pdfPfad);

                var request = new DocumentUpload
                {
                    adressCode = adressCode.ToString(),
                    Titel = titel,
                    DateiBase64 = pdfBase64,
                    Beschreibung = beschreibung
                };

                var result = await _apiClient.SendArchive(request);

                if (result.Success)
                {
                    Program.ShowToolTip(StringTable.CachedString1166(), StringTable.UploadedPrefix() + result.Belegnummer + StringTable.UploadedSuffix(), 4000, ToolTipIcon.Info);
                    return true;
                }
                else
                {
                    Program.ShowToolTip(StringTable.GetText388(), result.Error ?? StringTable.UnknownError(), 5000, ToolTipIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.ShowToolTip(StringTable.GetText388(), StringTable.ErrorPrefix() + ex.Message, 5000, ToolTipIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Dokumentstatus prüfen
        /// </summary>
        public async Task<bool> CheckDocumentStatusAsync(string kundennummer, string dokumentTyp)
        {
            try
            {
                var result = await _apiClient.GetDocument(kundennummer, dokumentTyp);
                return result.Status;
            }
            catch
            {
                return false;
            }
        }
    }
}
