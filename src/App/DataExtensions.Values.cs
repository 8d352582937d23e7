/*
 * Generic value helpers: range and membership tests, tolerant conversions with fallbacks, row and
 * text utilities, a reflection check for attached WinForms event handlers, and moving a control to
 * the front of a FlowLayoutPanel. Most of them catch failures and return a default or false rather
 * than throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Components;

namespace App
{
    public static partial class DataExtensions
    {

        // Dies funktioniert sowohl für Inclusive Boundaries als auch Exclusive Boundaries
        // Der Benutzer kann auswählen, ob die Grenzen inklusiv oder exklusiv sein sollen.
        // Daher kann dieselbe Methode in verschiedenen Szenarien angewendet werden.
        [DebuggerStepThrough]
        public static bool IsBetween<T>(this T value, T lower, T upper, bool includeLower = true, bool includeUpper = true)
        {
            // Each flag picks >= or > for its bound. Example with 1..5: 5 passes when includeUpper
            // is true and fails when it is false, and 1 depends on includeLower in the same way.
            if (includeLower && includeUpper)
                return Comparer<T>.Default.Compare(value, lower) >= 0
                    && Comparer<T>.Default.Compare(value, upper) <= 0;

            if (includeLower)
                return Comparer<T>.Default.Compare(value, lower) >= 0
                    && Comparer<T>.Default.Compare(value, upper) < 0;

            if (includeUpper)
                return Comparer<T>.Default.Compare(value, lower) > 0
                    && Comparer<T>.Default.Compare(value, upper) <= 0;

            return Comparer<T>.Default.Compare(value, lower) > 0
                && Comparer<T>.Default.Compare(value, upper) < 0;
        }

        [DebuggerHidden]
        public static bool IsIn<T>(this T value, params T[] values)
        {

            foreach (T item in values)
            {
                // Equals is called on the searched value, so value must not be null; an empty
                // values list returns false.
                if (value.Equals(item))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsNumericText(this string text)
        {
            if (IsEmptyOrWhitespace(text)) return false;
            // Returns true when the text contains anything shaped like an angle-bracket tag, such
            // as "<b>" or "</ p>"; "42" returns false. Only null or empty text is rejected before
            // the match, not whitespace.
            return Regex.IsMatch(text, @"<\s*/?\s*[a-zA-Z]+[^>]*>");
        }

        [DebuggerStepThrough]
        public static global::Components.RichTextEditor SetRichOrPlainText(this global::Components.RichTextEditor editor, string text)
        {
            // Text that starts with the RTF header goes to Rtf and anything else goes to Text;
            // null text throws here. The editor is returned for chaining.
            if (text.StartsWith(@"{\rtf")) editor.Rtf = text;
            else editor.Text = text;
            return editor;
        }

        public static bool SetRowValues<T>(this DataRow row, int startIndex, params T[] values)
        {
            int index = startIndex;

            try
            {
                foreach (T item in values)
                {
                    // Values go to consecutive columns: startIndex 2 with (a, b) writes columns 2
                    // and 3. A failure returns false, but columns already written stay changed.
                    row[index] = item;
                    index++;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        [DebuggerStepThrough]
        public static T ConvertOrDefault<T>(this object value, T defaultValue)
        {

            object converted;

            try
            {
                // The target type is the runtime type of defaultValue. An empty value gives the
                // default, as does one that fails to convert: ("", 5) and ("x", 5) give 5, "42"
                // with 0 gives 42.
                if (value == null || value.ToString() == string.Empty)
                {
                    // defaultValue is returned only when its runtime type is exactly T. For T
                    // object with a default of 5, the runtime type is Int32, so null is returned.
                    return (defaultValue == null || defaultValue.GetType() != typeof(T)) ? default(T) : defaultValue;
                }
                else
                {
                    // A null defaultValue makes GetType throw here, and the catch then returns
                    // that null.
                    converted = Convert.ChangeType(value, defaultValue.GetType());
                    return (T)converted;
                }
            }
            catch
            {
                return defaultValue;
            }

        }

        [DebuggerStepThrough]
        public static T ConvertOrFallback<T>(this object value, T defaultValue)
        {

            object converted;

            try
            {
                // Unlike ConvertOrDefault, there is no empty-value shortcut, and a failed
                // conversion returns default(T), not defaultValue: ("x", 5) gives 0.
                converted = Convert.ChangeType(value, defaultValue.GetType());

                // ChangeType returns null when it converts a null value to a reference type; that
                // case goes through the same runtime-type check as in ConvertOrDefault.
                if (converted == null)
                {
                    return (defaultValue == null || defaultValue.GetType() != typeof(T)) ? default(T) : defaultValue;
                }
                else
                {
                    return (T)converted;
                }
            }
            catch
            {
                return default(T);
            }

        }

        [DebuggerStepThrough]
        public static bool ContainsAny(this string text, params string[] values)
        {
            foreach (string item in values)
            {
                if (text.Contains(item)) return true;
            }
            return false;
        }

        public static bool SyncBool(this bool value, bool target)
        {
            // bool is passed by value, so the caller's variable is untouched and the result always
            // equals target.
            if (!value.Equals(target)) value = target;
            return value;
        }

        [DebuggerStepThrough]
        public static int CountNewlines(this string text)
        {

            int count = 0;

            if (!string.IsNullOrEmpty(text))
            {

                // Counts '\n' characters from the length difference, then adds one for a final
                // line without a trailing newline: "a\nb" gives 2, "a\n" gives 1, and empty or
                // null gives 0.
                count = text.Length - text.Replace("\n", string.Empty).Length;

                if (text[text.Length - 1] != '\n')
                {
                    count++;
                }

            }

            return count;
        }

        public static bool HasEventHandler(this object control, string eventFieldName = "EventClick")
        {

            try
            {

                // Verwendung von Reflection, um auf das private **Event zuzugreifen
                FieldInfo eventField = typeof(Control).GetField(eventFieldName, BindingFlags.Static | BindingFlags.NonPublic);

                // The key comes from a static non-public field declared on Control, so the
                // instance given to GetValue is ignored. A missing field or property lands in the
                // catch and yields false.
                object eventKey = eventField.GetValue(control);

                // Eigenschaft 'Events' ist private, daher verwende ich hier BindingFlags
                PropertyInfo eventsProperty = control.GetType().GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);

                EventHandlerList eventHandlers = (EventHandlerList)eventsProperty.GetValue(control, null);

                // Prüfe, ob Event-Fälle registriert sind
                return eventHandlers[eventKey] != null;

            }
            catch (Exception e)
            {
                if (Debugger.IsAttached) MessageBox.Show("Fehler A E1: " + e.Message);
                return false;
            }


        }

        [DebuggerStepThrough]
        public static string JoinValues(this object[] values, string separator = ",")
        {
            string result = string.Empty;

            // Each item is followed by the separator, and then one trailing character is removed:
            // ("a", "b") gives "a,b". A null item throws.
            foreach (var item in values) result += item.ToString() + separator;

            return StringExtensions.RemoveLastChars(result, 1);
        }

        public static void SaveStreamToFile(this System.IO.Stream stream, string filePath)
        {
            using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                stream.CopyTo(fs);
            }
        }

        public static void BringControlToFront(this FlowLayoutPanel panel, string controlName)
        {

            if (panel == null) throw new ArgumentNullException("SetControlOrder für Extension Method FlowLayoutPanel nicht möglich, da null.");
            if (string.IsNullOrEmpty(controlName)) throw new ArgumentNullException("SetControlOrder für Extension Method FlowLayoutPanel nicht möglich. SetControlName ist nicht angegeben.");

            if (panel.Controls.ContainsKey(controlName))
            {
                Control control = panel.Controls[controlName];

                // Setzen an Position 0 (oben in der Haltung)
                if (panel.Controls.GetChildIndex(control) != 0)
                {
                    // Child index 0 is the first position in the panel's flow; SuspendLayout with
                    // ResumeLayout(true) makes the move lay out only once.
                    panel.SuspendLayout();  // Pausiert Layoutsänderungen vorübergehend, um flackern zu reduzieren
                    panel.Controls.SetChildIndex(control, 0);
                    panel.ResumeLayout(true);
                }

            }
            else
            {
                MessageBox.Show($"Control mit Name '{controlName}' nicht gefunden.", "Parameterfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }

}
