/*
 * Holds the address-suggestion part of AddressForm: a record type for one suggested address and
 * its display text, keyboard handling for the suggestion box, and DataTable change handlers. Enter
 * hands the key event to OnSuggestionSelected, and Escape hides the box. Any column or row change
 * in a subscribed table re-runs selectedPLA.
 */
using App.Archiving;
using App.Text;
using System;
using System.Data;
using System.Windows.Forms;

namespace AddressEditor
{
    public partial class AddressForm : BaseForm
    {
        /// <summary>
        /// Mutable holder of six address strings. Only Street, Postcode and City take part in its
        /// display text.
        /// </summary>
        public class AddressSuggestion
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string street;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string postcode;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string city;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string country;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string federalStateKey;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string federalStateName;
            public string Street
            {
                get
                {
                    return street;
                }
                set
                {
                    street = value;
                }
            }

            public string Postcode
            {
                get
                {
                    return postcode;
                }
                set
                {
                    postcode = value;
                }
            }

            public string City
            {
                get
                {
                    return city;
                }
                set
                {
                    city = value;
                }
            }

            public string Country
            {
                get
                {
                    return country;
                }
                set
                {
                    country = value;
                }
            }

            public string FederalStateKey
            {
                get
                {
                    return federalStateKey;
                }
                set
                {
                    federalStateKey = value;
                }
            }

            public string FederalStateName
            {
                get
                {
                    return federalStateName;
                }
                set
                {
                    federalStateName = value;
                }
            }

            public override string ToString()
            {
                // Null parts concatenate as empty strings. After joining, leading spaces and
                // commas are trimmed, so with no street the text starts at whatever non-separator
                // character follows, such as the postcode.
                return (Street + StringTable.Ri() + Postcode + StringTable.GetText16() + City).TrimStart(new[] { ' ', ',' });
            }
        }

        /// <summary>
        /// Static fields, so both handlers are shared by every AddressForm instance rather than
        /// held per form.
        /// </summary>
        private static class EventHandlerCache
        {
            public static EventHandler CachedHandler;

            public static EventHandler CachedHandlerAlt;
        }

        /// <summary>
        /// Members take the values 0 to 4 in declaration order, so reordering them changes any
        /// value stored or compared as a number.
        /// </summary>
        private enum TabPage2
        {
            tabLIE,

            tabAP,

            tabAdressen,

            tabVorgang,

            tabZV
        }

        private void OnSuggestionKeyDown(object sender, KeyEventArgs e)
        {
            // The Enter and Escape checks are independent. Enter passes the same sender and event
            // args on, and the event is not marked handled here.
            if (e.KeyCode == Keys.Enter)
            {
                OnSuggestionSelected(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape only hides the box; its contents and selection stay as they were.
                suggestionBox.Visible = false;
            }
        }

        // Wird aufgerufen, wenn Änderungen am DataTable stattfinden
        private void OnDataColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Runs on every single field change, so a bulk edit calls selectedPLA once per changed
            // column.
            selectedPLA();
        }

        // Wird aufgerufen, wenn ganze Zeilen geändert werden
        private void OnDataRowChanged(object sender, DataRowChangeEventArgs e)
        {
            // A plain field assignment raises ColumnChanged and then RowChanged, so one edit can
            // run selectedPLA twice.
            selectedPLA();
        }
    }
}
