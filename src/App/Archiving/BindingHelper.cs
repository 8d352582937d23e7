/*
 * Binds numeric data fields to text boxes so that both comma and dot input are accepted.
 * BindTextBox creates the binding with Parse and Format handlers that convert between text and
 * decimal, double or float values. It also blocks leaving a control whose text is not a number,
 * and writes the value back on each text change that parses. Validation and parsing both pass the
 * text through NormalizeNumber and then read it with invariant culture.
 */
using System.Globalization;
using System.Windows.Forms;
using System;

using System.Data.SqlTypes;
using System.Windows.Forms.Design;
using System.Linq;
using System.Threading.Tasks;
using App.Core;
using App.Text;

namespace App.Archiving
{
	internal class BindingHelper
	{
		/// <summary>
		/// Picks the edit field for colour feedback: the control itself, the inner text box of a
		/// BackupPathBox, or null for anything else.
		/// </summary>
		private static TextBox GetTextBox(object control)
		{
			if (control is TextBox textBox) return textBox;
			if (control is BackupPathBox pathBox) return pathBox.UnderlyingTextBox;
			return null;
		}

		public static Binding BindTextBox(Control textBoxContainer, string propertyName, BindingSource dataSource, string dataMember, bool formattingEnabled = true, DataSourceUpdateMode updateMode = DataSourceUpdateMode.OnPropertyChanged, object nullValue = null, string formatString = "0.####")
		{
			// A null nullValue becomes 0, so a DBNull field shows as zero rather than blank.
			nullValue = nullValue ?? 0;
			Binding valuebind = new Binding(propertyName, dataSource, dataMember, formattingEnabled, updateMode, nullValue, formatString);

			valuebind.Parse += OnParse;
			valuebind.Format += OnFormat;

			textBoxContainer.DataBindings.Add(valuebind);

			// Cancelling Validating keeps focus in the control until its text is blank or a
			// number.
			textBoxContainer.Validating += OnValidating;

			// Bei jeder Textänderung den Wert zurückschreiben, sobald der Text eine gültige Zahl ist.
			textBoxContainer.TextChanged += (s, e) => { if (IsValidNumber(textBoxContainer.Text)) valuebind.WriteValue(); };
			return valuebind;
		}

		private static void OnParse(object sender, ConvertEventArgs e)
		{
			Control control = null;
			if (sender is Binding binding) control = binding.Control;
			TextBox textBox = GetTextBox(control);
			// Only floating point targets are converted here; for any other type the value is left
			// to the binding's default parsing.
			if (e.DesiredType != typeof(decimal) && e.DesiredType != typeof(double) && e.DesiredType != typeof(float)) return;
			string text = e.Value?.ToString() ?? StringTable.GetText5();
			// Blank input stores 0 of the target type, matching IsValidNumber, which accepts blank
			// text.
			if (string.IsNullOrWhiteSpace(text))
			{
				e.Value = Convert.ChangeType(0, e.DesiredType);
				return;
			}
			text = NormalizeNumber(text);
			try
			{
				e.Value = Convert.ChangeType(text, e.DesiredType, CultureInfo.InvariantCulture);
				if (textBox != null) textBox.BackColor = System.Drawing.SystemColors.Window;
				else if (control != null) control.BackColor = System.Drawing.SystemColors.Window;
			}
			catch
			{
				// On a failed conversion the field still receives 0 and the control turns pink.
				// After 500 ms the reset to white is marshalled to the UI thread with Invoke, and
				// it is skipped once the handle is gone.
				e.Value = Convert.ChangeType(0, e.DesiredType);
				var feedbackTarget = textBox ?? control;
				if (feedbackTarget != null)
				{
					feedbackTarget.BackColor = System.Drawing.Color.LightPink;
					System.Threading.Tasks.Task.Delay(500).ContinueWith(_ => { if (feedbackTarget.IsHandleCreated) feedbackTarget.Invoke((Action)(() => feedbackTarget.BackColor = System.Drawing.Color.White)); });
				}
			}
		}

		private static void OnValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (sender is Control control && !IsValidNumber(control.Text))
			{
				MessageBox.Show(StringTable.GetText163());
				e.Cancel = true;
			}
		}

		private static void OnFormat(object sender, ConvertEventArgs e)
		{
			// Floating values use a string table format with invariant culture; any other non-null
			// type passes through unchanged.
			if (e.Value == null) e.Value = StringTable.GetText5();
			else if (e.Value is decimal decimalValue)
				e.Value = decimalValue.ToString(StringTable.GetText164(), CultureInfo.InvariantCulture);
			else if (e.Value is double doubleValue)
				e.Value = doubleValue.ToString(StringTable.GetText164(), CultureInfo.InvariantCulture);
			else if (e.Value is float floatValue)
				e.Value = floatValue.ToString(StringTable.GetText164(), CultureInfo.InvariantCulture);
		}

		/// <summary>Prüft ob ein String in einen Dezimalwert umwandelbar ist.</summary>
		private static bool IsValidNumber(string text)
		{
			if (string.IsNullOrWhiteSpace(text)) return true;
			string normalized = NormalizeNumber(text);
			return decimal.TryParse(normalized, NumberStyles.Any, CultureInfo.InvariantCulture, out _);
		}

		/// <summary>Bereinigt einen Eingabestring und normalisiert die Trennzeichen.</summary>
		private static string NormalizeNumber(string text)
		{
			text = text.Replace(StringTable.GetText165(), StringTable.GetText5()).Replace(StringTable.GetText166(), StringTable.GetText5()).Replace(StringTable.GetText167(), StringTable.GetText5()).Trim();
			text = text.Replace(StringTable.GetText37(), StringTable.GetText168());
			// A dot with at most two characters after it is taken as the decimal point, and the
			// string table separator is removed from the part before it. "12.50" has length 5 and
			// its last dot at index 2, and 5 - 2 = 3, so it qualifies. "1.234" gives 5 - 1 = 4 and
			// is left as it is.
			if (text.Contains('.'))
			{
				int lastSeparator = text.LastIndexOf('.');
				if (text.Length - lastSeparator <= 3)
				{
					string integerPart = text.Substring(0, lastSeparator).Replace(StringTable.GetText168(), StringTable.GetText5());
					text = integerPart + text.Substring(lastSeparator);
				}
			}
			return text;
		}
	}
}
