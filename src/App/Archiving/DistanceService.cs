/*
 * Looks up driving distance and travel time from the start address in
 * AppSettingsTable.Model.KurzAdresse to a destination through a distance-matrix web request. The
 * database is updated for a record Id or an address code only when the lookup succeeds.
 * GetDistanceByIdAsync, GetDistanceAsync and FetchDistanceAsync all funnel into
 * GetGoogleDistanceAsync, which can instead offer the user a route in the maps launcher. Two
 * address-search helpers return lists of AddressInfo, or null on any failure. The remaining static
 * helpers walk WinForms parent and child chains and build a binding that shows stored integers
 * divided by a divisor with a unit text and parses edits back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using App.Core;
using App.Text;
using App.Ui;

namespace App.Archiving
{
    public class DistanceService
    {
        /// <summary>
        /// Opens a route in the maps launcher from the configured start address to Zieladresse,
        /// using StringTable.GetText5() in its place when it is null.
        /// </summary>
        public static void SaveStartAddress(bool isLieferadresse, string Zieladresse)
        {
            // Wenn kein Ziel übergeben wurde, Standard korrekt setzen
            string steuerzeichen_x2 = Zieladresse ?? StringTable.GetText5();

            // Aufruf der vordefinierten Navigationsmethode mit den abgerufenen Adressen
            MapsLauncher.OpenRoute(AppSettingsTable.Model.KurzAdresse, steuerzeichen_x2);
        }

        /// <summary>
        /// A freshly created instance has Erfolgreich false and both numeric fields 0, and the
        /// methods below return it unchanged as their failure result.
        /// </summary>
        public class DistanceResult
        {
            // Start- und Zieladresse für die Berechnung
            public string StartAdresse { get; set; }
            public string ZielAdresse { get; set; }

            // Eigenschaften für die Ergebnisverarbeitung
            public int DistanzMeter { get; set; }
            public string DistanzText { get; set; }
            public string DauerText { get; set; }
            public int DauerSekunden { get; set; }
            public bool Erfolgreich { get; set; }
        }


        /// <summary>
        /// For an Id below 1 it shows a toast for 5000 ms and returns the empty, unsuccessful
        /// result without any query. Otherwise it reads the first row for Id, builds a destination
        /// string from it and looks up the distance from the configured start. On success it writes
        /// seconds, meters and Id into the apS-selected record, in that format order.
        /// </summary>
        public async static Task<DistanceResult> GetDistanceByIdAsync(int Id, bool isLieferadresse)
        {
            DistanceResult abc = new DistanceResult();

            if (Id < 1)
            {
                ToastService.Show(StringTable.apR(), StringTable.apr(), null, 5000);
                return abc;
            }
            DataRow CTF = AppState.Sql.QueryFirstRow(string.Format(StringTable.apS(), Id));

            // Each of the three columns is read with GetText5() as its default and joined with
            // GetText37() between them, so both separators appear even when a column yields the
            // default.
            string KurzAdr =
                DataRowExtensions2.GetString(CTF, StringTable.StringAt595(), StringTable.GetText5()) + StringTable.GetText37() +
                DataRowExtensions2.GetString(CTF, StringTable.StringAt596(), StringTable.GetText5()) + StringTable.GetText37() +
                DataRowExtensions2.GetString(CTF, StringTable.CachedString986(), StringTable.GetText5());

            abc = await GetGoogleDistanceAsync(AppSettingsTable.Model.KurzAdresse, KurzAdr);

            if (abc.Erfolgreich)  // erst wenn die Distanz und Dauer gefunden wird schreiben wir in die Datenbank
            {
                // Dauer in Sekunden speichern
                AppState.Sql.ExecuteStatement(string.Format(StringTable.aps(), abc.DauerSekunden, abc.DistanzMeter, Id), false);
            }

            return abc;
        }

        /// <summary>
        /// With SichereInTableAdressen true, the default, the lookup goes through
        /// FetchDistanceAsync and is stored under AdressCode. With false it is only queried and
        /// AdressCode is not used. On both paths a null Ziel becomes GetText5().
        /// </summary>
        public async static Task<DistanceResult> GetDistanceAsync(int AdressCode, string Ziel, bool SichereInTableAdressen = true)
        {
            var Adress = SichereInTableAdressen
                ? await FetchDistanceAsync(AdressCode, Ziel)
                : await GetGoogleDistanceAsync(AppSettingsTable.Model.KurzAdresse, Ziel ?? StringTable.GetText5());

            return Adress;
        }

        /// <summary>
        /// Takes the destination as text and, only on success, writes seconds, meters and
        /// AdressCode through the apT statement; on failure nothing is written.
        /// </summary>
        private static async Task<DistanceResult> FetchDistanceAsync(int AdressCode, string Ziel)
        {
            string start = AppSettingsTable.Model.KurzAdresse;
            Ziel = Ziel ?? StringTable.GetText5();

            DistanceResult AdressAbfrage = await GetGoogleDistanceAsync(start, Ziel);

            if (AdressAbfrage.Erfolgreich)  // erst wenn die Distanz und Dauer gefunden wird schreiben wir in die Datenbank
            {
                // Dauer in Sekunden speichern
                AppState.Sql.ExecuteStatement(string.Format(StringTable.apT(), AdressAbfrage.DauerSekunden, AdressAbfrage.DistanzMeter, AdressCode), false);
            }

            return AdressAbfrage;
        }

        /// <summary>
        /// If the configured API key equals StringTable.StringAt550(), no request is sent: an
        /// OK/Cancel dialog is shown, OK opens the route in the maps launcher, and the result is
        /// unsuccessful either way. Otherwise the result is filled only when both the top-level
        /// status and the first element's status equal GetText161(). A failing request or an
        /// unparsable response throws out of this method, because nothing here catches it.
        /// </summary>
        private static async Task<DistanceResult> GetGoogleDistanceAsync(string Start, string Ziel)
        {
            var result = new DistanceResult();

            if (AppSettings.API_Distancematrix == StringTable.StringAt550())
            {
                if (DialogResult.OK == MessageBox.Show(StringTable.apt(), StringTable.apU(), MessageBoxButtons.OKCancel))
                {
                    MapsLauncher.OpenRoute(Start, Ziel);
                }
                result.Erfolgreich = false;
                
            }
            else
            {
                // Send HTTP request and Deserialize
                string url = StringTable.apu() + Uri.EscapeDataString(Start) + StringTable.apV() + Uri.EscapeDataString(Ziel) + StringTable.apv() + AppSettings.API_Distancematrix;

                // A new HttpClient is created for each lookup and disposed when the using block
                // ends.
                using (var client = new HttpClient())
                {
                    var response = await client.GetStringAsync(url);
                    var Ergebnis = JsonConvert.DeserializeObject<DistanceMatrixResponse>(response);

                    // The second check indexes Rows[0].Elements[0], so it relies on at least one
                    // row and one element being present whenever the top-level status matches.
                    if (Ergebnis.Status == StringTable.GetText161() && Ergebnis.Rows[0].Elements[0].Status == StringTable.GetText161())
                    {
                        var element = Ergebnis.Rows[0].Elements[0];

                        result.StartAdresse = Ergebnis.Origin_Addresses[0];
                        result.ZielAdresse = Ergebnis.Destination_Addresses[0];
                        result.DistanzMeter = ValueConverter.ToIntOrDefault(element.Distance.Value, 0);
                        result.DistanzText = element.Distance.Text;
                        result.DauerText = element.Duration.Text;
                        result.DauerSekunden = ValueConverter.ToIntOrDefault(element.Duration.Value, 0);
                        result.Erfolgreich = true;
                    }
                    else result.Erfolgreich = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Newtonsoft falls back to case-insensitive name matching, so these properties bind to
        /// JSON keys that differ from them only in letter case.
        /// </summary>
        public class DistanceMatrixResponse
        {
            public string Status { get; set; }

            public string[] Origin_Addresses { get; set; }
            public string[] Destination_Addresses { get; set; }

            public DistanceMatrixRow[] Rows { get; set; }
        }

        public class DistanceMatrixRow
        {
            public DistanceElement[] Elements { get; set; }
        }

        public class DistanceElement
        {
            public string Status { get; set; }

            [JsonProperty("distance")]
            public DistanceValue Distance { get; set; }
            [JsonProperty("duration")]
            public DistanceValue Duration { get; set; }
        }

        /// <summary>
        /// The caller stores Value as DistanzMeter for a distance and as DauerSekunden for a
        /// duration, and Text as the ready-made display string.
        /// </summary>
        public class DistanceValue
        {
            public string Text { get; set; }
            public int Value { get; set; }
        }

        #region Hilfsklassen

        /// <summary>
        /// The JSON key "name" is mapped to Name2; the other properties bind by their own names.
        /// </summary>
        public class AddressInfo
        {
            [JsonProperty("name")]
            public string Name2 { get; set; }
            public string postalCode { get; set; }
            public string locality { get; set; }
            public FederalStateInfo federalState { get; set; }
        }

        public class PostalCodeRecord
        {
            public string PostalCode { get; set; }
            public string Name { get; set; }
            public string FederalState { get; set; }
        }

        public class FederalStateInfo
        {
            public string Key { get; set; }
            public string Name { get; set; }
        }

        #endregion Hilfsklassen

        /// Strasse, Ort Land(Standard deutschland)
        public async static Task<List<AddressInfo>> GeocodeAddressAsync(string Strasse, string Ort, string Land = "de")
        {
            using (var client = new HttpClient())
            {
                // The URL is built from Land, Strasse and Ort placed between fixed fragments. Any
                // exception from the request or from deserializing returns null rather than an
                // empty list, so callers have to check for null.
                try
                {
                    var response = await client.GetStringAsync(StringTable.apw() + Land + StringTable.apX() + Strasse + StringTable.apx() + Ort + StringTable.apY());

                    var CompQuery = JsonConvert.DeserializeObject<List<AddressInfo>>(response);

                    return CompQuery;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public async static Task<List<AddressInfo>> SearchAddressAsync(string searchUpdate)
        {
            using (var client = new HttpClient())
            {
                // searchUpdate is appended to the fixed base URL as given; any exception returns
                // null.
                try
                {
                    string URL = StringTable.apW() + searchUpdate;

                    var response = await client.GetStringAsync(URL);

                    var CompQuery = JsonConvert.DeserializeObject<List<AddressInfo>>(response);

                    return CompQuery;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }





        public static Form FindParentForm(object controlCriteria)
        {
            // A null argument throws here, because GetType is called before any null check.
            var controlCriteriax_2 = controlCriteria.GetType();
            var getControl = controlCriteria as Control;

            // Aufstieg im Kontrollbaum bis zum ersten Parent vom Typ Form:
            while (!(getControl is Form))
            {
                // The chain ended without a Form, or the object was not a Control. The result is
                // null except when the object's exact type is GridView: then a new, unshown Form
                // is returned, named after SetParentForm or after GetText191() when that is empty.
                // A subclass of GridView fails the exact type test and gets null.
                if (getControl == null) return controlCriteriax_2 == typeof(GridView) ? new Form { Name = (controlCriteria as GridView).SetParentForm != string.Empty ? (controlCriteria as GridView).SetParentForm : StringTable.GetText191() } : null;
                getControl = getControl.Parent;
            }

            return (Form)getControl;
        }

        /// <summary>
        /// Returns the source itself when its exact type equals criteria, otherwise the nearest
        /// ancestor of exactly that type. Derived types do not match, and null comes back when the
        /// chain ends or the source is not a Control.
        /// </summary>
        public static Control FindAncestorControl(object controlSource, Type criteria)
        {
            var setControl = controlSource as Control;

            while (setControl == null || setControl.GetType() != criteria)
            {
                if (setControl == null) return null;
                setControl = setControl.Parent;
            }
            return setControl;
        }

        public static Binding CreateFormattedBinding(BindingSource dataSource, string controlProperty, string getControlText, double divisor = 1000, int Decimal_Places = 1)
        {

            // Binds the control property named by GetText7() to controlProperty with formatting
            // on, writing back on every property change and showing a null value as GetText5().
            var bI2 = new Binding(StringTable.GetText7(), dataSource, controlProperty, true, DataSourceUpdateMode.OnPropertyChanged, StringTable.GetText5());

            // Ganzzahl -> String
            bI2.Format += (sender, UMSatzVariable) =>
            {
                // Executed for every Cell of the control
                // if there is no data from the database for the control, then the if-case:
                if (UMSatzVariable.Value == null || UMSatzVariable.Value == DBNull.Value || Convert.ToDouble(UMSatzVariable.Value) <= 0)
                {
                    UMSatzVariable.Value = StringTable.GetText5();
                }
                else // Else-case:
                {
                    // Divide the value and format it together with the unit text:
                    double value = Convert.ToDouble(UMSatzVariable.Value) / divisor;
                    // Example with divisor 1000: 3000 gives 3.0 with fraction 0, so the
                    // whole-number format apo is used; 2500 gives 2.5 with fraction 0.5, so the
                    // format chosen by Decimal_Places is used.
                    double decimalPart = value - Math.Truncate(value);

                    // Check if there are digits after the decimal point
                    if (Math.Abs(
                            decimalPart) < 0.0001) // Einfügen einer kleinen Toleranz, wenn die Kommastellen unterschiedlich sind
                        UMSatzVariable.Value = string.Format(CultureInfo.CurrentCulture, StringTable.apo(), value, getControlText);
                    // Convert UMSatzVariable.Value if there are digits after the decimal point          
                    else
                        switch (Decimal_Places)
                        {
                            // Decimal_Places 1 to 4 each select their own format, and any other
                            // count falls back to apo, the same format as for whole numbers.
                            case 1:
                                UMSatzVariable.Value = string.Format(CultureInfo.CurrentCulture, StringTable.apP(), value, getControlText);
                                break;

                            case 2:
                                UMSatzVariable.Value = string.Format(CultureInfo.CurrentCulture, StringTable.app(), value, getControlText);
                                break;

                            case 3:
                                UMSatzVariable.Value = string.Format(CultureInfo.CurrentCulture, StringTable.apQ(), value, getControlText);
                                break;

                            case 4:
                                UMSatzVariable.Value = string.Format(CultureInfo.CurrentCulture, StringTable.apq(), value, getControlText);
                                break;

                            default:
                                UMSatzVariable.Value = string.Format(CultureInfo.CurrentCulture, StringTable.apo(), value, getControlText);
                                break;
                        }
                }
            };

            // String -> Ganzzahl
            bI2.Parse += (sender, bG3) =>
            {
                // A blank field becomes 0, which Format then shows as GetText5(). Otherwise the
                // unit text is removed, the rest trimmed and parsed under the current culture,
                // then multiplied by divisor. For example "2,5" in a comma-decimal culture gives
                // 2.5 * 1000 = 2500. Convert.ToInt32 rounds halves to the even neighbour, and text
                // that does not parse is left as the string value.
                if (bG3.Value == null || string.IsNullOrWhiteSpace(bG3.Value.ToString()))
                {
                    bG3.Value = 0; // Wert 0, wenn Textfeld leer ist, verhindert Fehlermeldungen
                }
                else
                {
                    // Remove unwanted characters and spaces from the input string
                    string inputString = bG3.Value.ToString().Replace(getControlText, StringTable.GetText5())
                        .Trim();

                    // Try to parse a double value from the input string
                    if (double.TryParse(inputString, out double numericValue))
                    {
                        // convert to an integer
                        bG3.Value = Convert.ToInt32(numericValue * divisor);
                    }
                }
            };

            return bI2;
        }

        /// <summary>
        /// Yields lazily and depth-first: each child comes before its own descendants, and the
        /// container itself is never yielded.
        /// </summary>
        public static IEnumerable<Control> GetChildControls(Control container)
        {
            foreach (Control child in container.Controls)
            {
                yield return child;

                foreach (var nested in GetChildControls(child))
                    yield return nested;
            }
        }

    }
}
