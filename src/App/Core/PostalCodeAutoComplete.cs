/*
 * Provides a postal-code entry box that looks up matching places over HTTP and shows them in a
 * dropdown list. Each edit is filtered and cut to five characters, then restarts a debounce timer.
 * When the timer fires and the text reaches MinSearchLength, LoadCitiesAsync fetches JSON, fills
 * the suggestions list and the ListBox in the same order, and shows the list. Keyboard, hover and
 * click handlers move focus and selection between box and list, and SelectSuggestion stores the
 * chosen code and city and raises SuggestionSelected. A version counter lets only the newest
 * lookup update the UI.
 */
using App.Text;
using Core;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace App.Core
{
    public class PostalCodeAutoComplete : UserControl
    {
        private TextBox textBox;
        private ListBox listBox;
        private Timer debounceTimer;
        /// <summary>
        /// One client per control, created with the field and released in Dispose.
        /// </summary>
        private HttpClient httpClient = new HttpClient();
        /// <summary>
        /// Kept index-aligned with listBox.Items: both are cleared and filled together, so a list
        /// index finds the full record.
        /// </summary>
        private System.Collections.Generic.List<PostalAddress> suggestions = new System.Collections.Generic.List<PostalAddress>();
        private Label loadingLabel; // Neues Label für die Lade-Animation
        /// <summary>
        /// Incremented per lookup; a response is applied only while its captured number still
        /// equals this field.
        /// </summary>
        private int requestVersion;

        // Event definieren
        [Category("Aktion"), Description("Wird ausgelöst, wenn ein Vorschlag aus der Liste ausgewählt wird")]
        public event EventHandler<AddressChangedEventArgs> SuggestionSelected;

        /// <summary>
        /// Raises SuggestionSelected with this control as sender; a subclass can override it to act
        /// before or instead of subscribers.
        /// </summary>
        protected virtual void OnSuggestionSelected(AddressChangedEventArgs suggestion)
        {
            SuggestionSelected?.Invoke(this, suggestion);
        }

        // Konfigurierbare Eigenschaften
        [Category("Verhalten"), Description("Die Mindestanzahl Zeichen, bevor die Suche startet")]
        public int MinSearchLength { get; set; } = 3;

        [Category("Verhalten"), Description("Die Verzögerung in ms nach dem letzten Tastendruck")]
        public int DebounceDelay { get; set; } = 300;

        // Zusätzliche Eigenschaften für die ausgewählte Postleitzahl und den Ort
        [Category("Daten"), Description("Die aktuell ausgewählte Postleitzahl")]
        public string SelectedPostalCode { get; private set; }

        [Category("Daten"), Description("Der aktuell ausgewählte Ort")]
        public string SelectedCity { get; private set; }

        [Category("Design"), Description("Die Höhe des Dropdowns")]
        public int DropdownHeight { get; set; } = 200;

        public PostalCodeAutoComplete()
        {
            InitializeComponents();
            InitializeEvents();
            DoubleBuffered = true;
        }

        private void InitializeComponents()
        {
            Size = new Size(250, 30);
            MinimumSize = new Size(100, 30);
            // The container itself is skipped when tabbing, so focus lands on the child text box.
            TabStop = false;

            textBox = new TextBox
            {
                Location = new Point(0, 0),
                Size = new Size(Width, 25),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Font = new Font(StringTable.GetText213(), 10),
                BorderStyle = BorderStyle.FixedSingle
            };

            listBox = new ListBox
            {
                Location = new Point(0, textBox.Height + 2),
                Size = new Size(Width, DropdownHeight),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Visible = false,
                Font = new Font(StringTable.GetText213(), 10),
                BorderStyle = BorderStyle.FixedSingle,
                IntegralHeight = false,
                ScrollAlwaysVisible = true,
                BackColor = Color.White,
                DrawMode = DrawMode.Normal
            };

            // Ladeanimation Label
            loadingLabel = new Label
            {
                Location = new Point(Width - 70, 3),
                Size = new Size(60, 20),
                Text = StringTable.CachedText2761(),
                TextAlign = ContentAlignment.MiddleRight,
                ForeColor = Color.Gray,
                Visible = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                BackColor = Color.Transparent
            };

            // Interval is copied from DebounceDelay once here; a later change to DebounceDelay is
            // not read by the timer in this code.
            debounceTimer = new Timer
            {
                Interval = DebounceDelay
            };

            Controls.AddRange(new Control[] { textBox, listBox, loadingLabel });
            // Keeps the dropdown above the text box and loading label in the z-order, since it can
            // be placed over or above them.
            listBox.BringToFront();

            // Width follows the control on each resize, the loading label stays 70 pixels from the
            // right edge, and DropdownHeight is reapplied, so a changed value takes effect on the
            // next resize.
            Resize += (s, e) =>
            {
                textBox.Width = Width;
                listBox.Width = Width;
                loadingLabel.Location = new Point(Width - 70, 3);
                listBox.Height = DropdownHeight;
            };
        }

        private void InitializeEvents()
        {
            textBox.TextChanged += TextBox_TextChanged;
            textBox.KeyDown += TextBox_KeyDown;
            textBox.Leave += TextBox_Leave;
            textBox.Enter += TextBox_Enter; // Neuer Event-Handler für Enter

            listBox.Click += ListBox_Click;
            listBox.KeyDown += ListBox_KeyDown;
            listBox.MouseMove += ListBox_MouseMove;
            listBox.VisibleChanged += ListBox_VisibleChanged;

            debounceTimer.Tick += DebounceTimer_Tick;
        }

        [Browsable(true)]
        [Category("Erscheinungsbild")]
        [Description("Der Text in der TextBox")]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        #region Event-Handler für Focus

        /// <summary>
        /// Reopens cached results on re-entry without a new request, as long as the text still
        /// meets the minimum length.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            // Wenn bereits Vorschläge vorhanden sind, zeige die Liste direkt an
            if (suggestions.Count > 0 && textBox.Text.Length >= MinSearchLength)
            {
                ShowListBox();
            }
        }

        #endregion

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Filtere automatisch, nur Zahlen und Maximal 5 Zeichen
            string candidateStr = Regex.Replace(textBox.Text, StringTable.CachedText2762(), StringTable.GetText5());
            // Matches of the table-provided pattern are first replaced with the table-provided
            // replacement, then anything past five characters is cut, so a pasted six-character
            // value keeps its first five.
            if (candidateStr.Length > 5)
                candidateStr = candidateStr.Substring(0, 5);

            // Nur wenn der Text tatsächlich geändert werden muss, dann ändern
            if (candidateStr != textBox.Text)
            {
                int currentPos = textBox.SelectionStart;
                // Assigning Text raises TextChanged again; on that pass the text already equals
                // its filtered form, so this branch is skipped and only the timer restart repeats.
                textBox.Text = candidateStr;
                // Cursorposition wiederherstellen (manchmal nötig, weil Regex den Text ändert)
                textBox.SelectionStart = Math.Min(currentPos, textBox.Text.Length);
            }

            // Stop then Start restarts the countdown, so only a pause of the full interval after
            // the last edit reaches the Tick handler.
            debounceTimer.Stop();
            debounceTimer.Start();
        }

        private async void DebounceTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer one-shot, so it cannot fire again while the awaited
            // lookup runs.
            debounceTimer.Stop();
            string searchText = textBox.Text;

            if (searchText.Length >= MinSearchLength)
            {
                await LoadCitiesAsync(searchText);

                // Hier die Anzeige der Liste erzwingen, sobald Vorschläge vorhanden sind
                if (listBox.Items.Count > 0)
                {
                    ShowListBox();
                }
                else
                {
                    // Falls keine neuen Vorschläge geliefert werden, Liste ausblenden
                    listBox.Visible = false;
                }
            }
            else
            {
                // Text shorter than MinSearchLength (3 by default) hides any open list without
                // making a request.
                listBox.Visible = false;
            }
        }

        private async Task LoadCitiesAsync(string postalCode)
        {
            // Example: typing 123 then 1234 starts lookups 1 and 2; if lookup 1 answers later, 1
            // != 2 and its data is dropped, leaving the list to lookup 2.
            int version = ++requestVersion;
            try
            {
                loadingLabel.Visible = true;
                listBox.Visible = false;
                // Old items are removed before the request, so the list is hidden and empty while
                // the request is pending.
                listBox.Items.Clear();

                // The request URL is the table-provided base with the raw text of the box
                // appended.
                string apiUrl = $"{StringTable.GetString6192()}{postalCode}";
                string jsonResponse = await httpClient.GetStringAsync(apiUrl);
                // Returning here still runs the finally block, where the version check leaves the
                // loading label to the newer request.
                if (version != requestVersion)
                    return;

                var dataList = JsonConvert.DeserializeObject<System.Collections.Generic.List<PostalCodeRecord>>(jsonResponse);

                suggestions.Clear();
                // BeginUpdate and EndUpdate suspend redrawing while items are added; the finally
                // block ensures EndUpdate runs even if a record fails.
                listBox.BeginUpdate();
                try
                {
                // A null result, such as a JSON null body, makes this loop throw, which the outer
                // catch turns into a hidden list.
                foreach (var dataObject in dataList)
                {
                    // A record without a federal state yields an empty state name rather than
                    // null.
                    string stateName = dataObject.FederalState?.Name ?? "";

                    var suggestion = new PostalAddress
                    {
                        DisplayText = $"{dataObject.PostalCode}, {dataObject.Name}",
                        PostalCode = dataObject.PostalCode,
                        Name = dataObject.Name,
                        FederalStateName = stateName
                    };

                    suggestions.Add(suggestion);
                    listBox.Items.Add(suggestion.DisplayText);
                }

                }
                finally
                {
                    listBox.EndUpdate();
                }

                // Hier ebenfalls prüfen, ob Vorschläge geladen wurden und ggf. anzeigen
                if (listBox.Items.Count > 0)
                {
                    ShowListBox();
                }
                else
                {
                    listBox.Visible = false;
                }
            }
            catch (Exception)
            {
                // Any failure, whether network, a non-success HTTP status from GetStringAsync or
                // bad JSON, hides the list, but only for the newest lookup, so a failing old
                // request cannot hide newer results.
                if (version == requestVersion)
                    listBox.Visible = false;
            }
            finally
            {
                // Runs on every path of the latest request, so the loading label never stays visible.
                if (version == requestVersion)
                    loadingLabel.Visible = false;
            }
        }

        #region ListBox-Anzeige und Positionierung

        private void ShowListBox()
        {
            // An empty result never opens an empty dropdown.
            if (listBox.Items.Count > 0)
            {
                PositionListBox();
                listBox.Visible = true;
                listBox.BringToFront();
                listBox.Refresh();
            }
        }

        private void PositionListBox()
        {
            // Liste möglichst direkt unter der TextBox platzieren

            Point screenPoint = Parent.PointToScreen(Location);
            // Needs a Parent, whose PointToScreen turns this control's Location into screen
            // coordinates. Example: working-area bottom 1040, control top 900, height 30 and list
            // 200 give 1040 - 1130 = -90, so the list goes above the control.
            int spaceBelow = Screen.FromControl(this).WorkingArea.Bottom
                             - (screenPoint.Y + this.Height + listBox.Height);

            if (spaceBelow < 0)
            {
                // wenn nicht genug Platz, über dem Control platzieren
                listBox.Location = new Point(0, -listBox.Height);
            }
            else
            {
                // unter der TextBox
                listBox.Location = new Point(0, textBox.Height + 2);
            }
        }

        #endregion

        private void ListBox_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void ListBox_Click(object sender, EventArgs e)
        {
            // Wenn auf ein Item geklickt wird, auswählen
            if (listBox.SelectedIndex >= 0)
            {
                SelectSuggestion(listBox.SelectedIndex);
            }
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the highlighted item; Handled and SuppressKeyPress stop the key from
            // being processed further.
            if (e.KeyCode == Keys.Return && listBox.SelectedIndex >= 0)
            {
                SelectSuggestion(listBox.SelectedIndex);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the list and returns focus to the text box so typing can continue.
                listBox.Visible = false;
                textBox.Focus();
            }
        }

        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Hovering moves the selection, so a following click selects the item under the
            // pointer; IndexFromPoint returns -1 below the last item, and the bounds check skips
            // that case.
            int index = listBox.IndexFromPoint(e.Location);
            if (index >= 0 && index < listBox.Items.Count)
            {
                listBox.SelectedIndex = index;
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && listBox.Visible)
            {
                // Down arrow hands focus to the open list and highlights the first item; from
                // there, Enter and Escape are handled by ListBox_KeyDown.
                listBox.Focus();
                if (listBox.Items.Count > 0)
                {
                    listBox.SelectedIndex = 0;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape && listBox.Visible)
            {
                // Escape in the box only hides the list; the suggestions stay cached for
                // TextBox_Enter.
                listBox.Visible = false;
            }
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            // Etwas Verzögerung, damit evtl. ein ListBox-Klick registriert wird
            if (!listBox.Focused)
            {
                // A one-shot 200 ms timer delays the close so focus can settle on the list after a
                // click. It stops and disposes itself on its first tick, and it hides the list
                // only if neither the box nor the list has focus at that moment.
                Timer closeTimer = new Timer { Interval = 200 };
                closeTimer.Tick += (s, args) =>
                {
                    if (!listBox.Focused && !textBox.Focused)
                    {
                        listBox.Visible = false;
                    }
                    closeTimer.Stop();
                    closeTimer.Dispose();
                };
                closeTimer.Start();
            }
        }

        private void SelectSuggestion(int index)
        {
            // Bounds are checked against suggestions, which matches the ListBox order because both
            // are filled in one loop.
            if (index >= 0 && index < suggestions.Count)
            {
                var selectedSuggestion = suggestions[index];

                // Speichern des ausgewählten Vorschlags
                SelectedPostalCode = selectedSuggestion.PostalCode;
                SelectedCity = selectedSuggestion.Name;

                // The box receives the postal code alone, not the display text, with the caret at
                // the end; this assignment also runs TextChanged and restarts the debounce timer.
                textBox.Text = selectedSuggestion.PostalCode;
                textBox.SelectionStart = textBox.Text.Length;
                listBox.Visible = false;

                // Event auslösen mit Vorschlagdaten
                OnSuggestionSelected(new AddressChangedEventArgs
                {
                    PostalCode = selectedSuggestion.PostalCode,
                    City = selectedSuggestion.Name,
                    FederalState = selectedSuggestion.FederalStateName,
                    DisplayText = selectedSuggestion.DisplayText
                });
            }
        }

        /// <summary>
        /// Disposes the per-control HttpClient, the timer and the child controls before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                httpClient?.Dispose();
                debounceTimer?.Dispose();
                textBox?.Dispose();
                listBox?.Dispose();
                loadingLabel?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    // Strukturklassen
    public class PostalCodeRecord
    {
        /// <summary>
        /// Filled from JSON by Newtonsoft's property-name matching; LoadCitiesAsync reads
        /// PostalCode, Name and FederalState.Name.
        /// </summary>
        public string PostalCode { get; set; }
        public string Name { get; set; }
        public MunicipalityInfo Municipality { get; set; }
        public DistrictInfo District { get; set; }
        public KeyNamePair FederalState { get; set; }
    }

    public class MunicipalityInfo
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }

    public class DistrictInfo
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }
}
