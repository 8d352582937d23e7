/*
 * Wraps an ApiClient for a billing service so the desktop UI can upload documents, send addresses,
 * list invoices, look up customers and check document status. Each BillingApiClient method
 * forwards one request and turns any thrown exception into a false or empty result instead of
 * letting it propagate. The upload, address and invoice methods also show tray balloon messages
 * for progress and outcome. MainPanel is a separate user control with a designer-style setup.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows.Forms;
using Components;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using App.Entities;
using App.Resources;


namespace Data
{
    #region API-Client



    public class BillingApiClient
    {
        private readonly ApiClient _apiClient;
        private readonly string _baseUrl;
        private readonly string _apiKey;

        /// <summary>
        /// The ApiClient is created once here and reused by every call, so the base URL and key
        /// stay fixed for the life of this instance.
        /// </summary>
        public BillingApiClient(string baseUrl, string apiKey)
        {
            _baseUrl = baseUrl;
            _apiKey = apiKey;
            _apiClient = new ApiClient(baseUrl, apiKey);
        }

        public async Task<bool> UploadDocumentAsync(int adressCode, string titel, string pdfPfad, string beschreibung = "")
        {
            try
            {
                App.Core.AppContext.ShowBalloon("📤 Dokument", $"Dokument wird hochgeladen... {titel}", 3000);
                // The file is read and encoded inside the try, so a missing or unreadable path
                // ends in the error balloon and false rather than an exception.
                var base64 = _apiClient.ReadFileBase64(pdfPfad);
                var req = new Attachment2
                {
                    adressCode = adressCode.ToString(),
                    Titel = titel,
                    DateiBase64 = base64,
                    Beschreibung = beschreibung ,
                };
                // On success the returned Belegnummer is shown to the user but not passed back;
                // callers only get true.
                var res = await _apiClient.UploadDocument(req);
                if (res.Success)
                {
                    App.Core.AppContext.ShowBalloon("✅ Dokument", $"Dokument deponiert! Belegnummer: {res.Belegnummer}", 4000);
                    return true;
                }
                // A failed response without Error text still shows a generic message.
                App.Core.AppContext.ShowBalloon("❌ Fehler", res.Error ?? "Unbekannter Fehler", 5000, ToolTipIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                App.Core.AppContext.ShowBalloon("❌ Fehler", $"Upload fehlgeschlagen: {ex.Message}", 5000, ToolTipIcon.Error);
                return false;
            }
        }

        public async Task<bool> SyncAddressAsync(CustomerAddress adresse)
        {
            try
            {
                App.Core.AppContext.ShowBalloon("📤 Adresse",
                    $"Adresse wird übertragen... {adresse.AdressNr}", 2000);

                // The country name is resolved from LandCode while building the request, and any
                // exception there is caught below like a failed transfer. EmpfangArt is
                // bevorzugt_email only when eMailBelege is exactly true; any other value sends
                // bevorzugt_pdf.
                var req = new Recipient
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
                    Plz = adresse.PLZ,
                    Ort = adresse.Ort,
                    telefon1 = adresse.Telefon1,
                    telefon2 = adresse.Telefon2,
                    Land = AddressEditor.Country.FindByCode(adresse.LandCode).Land,
                    UstId = adresse.UstID,
                    steuernummer = adresse.Steuernummer,
                    e_rechnungs_code = adresse.eRechnungCode.ToString(),
                    EmpfangArt = adresse.eMailBelege == true ?
                        "bevorzugt_email" : "bevorzugt_pdf"
                };

                var res = await _apiClient.SendAddress(req);
                if (res.Success)
                {
                    App.Core.AppContext.ShowBalloon("✅ Adresse",
                        $"Adresse übertragen! AdressNr: {adresse.AdressNr}", 3000);
                    return true;
                }

                App.Core.AppContext.ShowBalloon("❌ Fehler",
                    res.Error ?? "Unbekannter Fehler", 5000, ToolTipIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                App.Core.AppContext.ShowBalloon("❌ Fehler",
                    $"Upload fehlgeschlagen: {ex.Message}",
                    5000, ToolTipIcon.Error);
                return false;
            }
        }

        public async Task<DocumentListResponse> GetInvoicesAsync(string kundennummer, int? jahr = null)
        {
            try
            {
                App.Core.AppContext.ShowBalloon("🔍 Suche", $"Rechnungen für {kundennummer}...", 2000);
                var result = await _apiClient.GetDocumentList(kundennummer, jahr);
                if (result.Success)
                {
                    // A missing Belege list is counted as 0 found.
                    App.Core.AppContext.ShowBalloon("✅ Gefunden", $"{result.Belege?.Count ?? 0} Rechnungen gefunden", 3000);
                }
                // A non-successful response is returned unchanged with no balloon, so callers must
                // check Success themselves.
                return result;
            }
            catch (Exception ex)
            {
                App.Core.AppContext.ShowBalloon("❌ Fehler", $"Suche fehlgeschlagen: {ex.Message}", 5000, ToolTipIcon.Error);
                // After an exception the caller gets Success false with an empty, non-null Belege
                // list it can enumerate directly.
                return new DocumentListResponse { Success = false, Belege = new List<DocumentInfo>() };
            }
        }

        /// <summary>
        /// Shows no balloons. Any exception yields false, so a failed lookup cannot be told apart
        /// from an address that does not exist.
        /// </summary>
        public async Task<bool> AddressExistsAsync(string adressCode)
        {
            try
            {
                var check = await _apiClient.LookupCustomer(adressCode);
                return check.Existiert;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Also silent; a thrown exception returns false, the same as a real false Status from the
        /// server.
        /// </summary>
        public async Task<bool> GetDocumentStatusAsync(string kundennummer, string dokumentTyp)
        {
            try
            {
                var status = await _apiClient.GetDocumentStatus(kundennummer, dokumentTyp);
                return status.Status;
            }
            catch
            {
                return false;
            }
        }
    }

    #endregion

    #region basicDESK

    public class MainPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public MainPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases, sets an 800 by 450 client area and takes
        /// the Text from the string table.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = StringTable.CachedString2897();
        }
    }

    #endregion

}
