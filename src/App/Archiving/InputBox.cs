using System;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using App.Text;

namespace App.Archiving
{
	/// <summary>
	/// Builds the dialog fresh on every call; the form is not disposed after ShowDialog.
	/// </summary>
	public static class InputBox
	{
		/// <summary>
		/// Zeigt einen modalen Eingabedialog an. Der Rückgabewert kommt direkt aus der TextBox.
		/// </summary>
		/// <param name="text">Beschriftung über dem Eingabefeld</param>
		/// <param name="caption">Fenstertitel</param>
		/// <param name="defaultValue">Vorbelegter Text</param>
		/// <returns>Der eingegebene Text bei OK, sonst ein leerer String</returns>
		public static string ShowInputBox(string text, string caption, string defaultValue = "")
		{
			//Create a new Form/Window
			Form prompt = new Form() { Width = 400, Height = 160, FormBorderStyle = FormBorderStyle.FixedDialog, Text = caption, StartPosition = FormStartPosition.CenterScreen, MaximizeBox = false, MinimizeBox = false };
			//Create a new label
			Label textLabel = new Label() { Left = 20, Top = 15, Width = 350, Text = text };
			//Create a new textbox
			TextBox textBox = new TextBox() { Left = 20, Top = 40, Width = 350, Text = defaultValue };
			// The OK button's DialogResult is what makes ShowDialog return OK; Enter reaches it
			// through AcceptButton.
			Button confirmation = new Button() { Text = StringTable.GetText161(), Left = 160, Width = 100, Top = 80, DialogResult = DialogResult.OK };
			Button cancel = new Button() { Text = StringTable.GetText162(), Left = 270, Width = 100, Top = 80, DialogResult = DialogResult.Cancel };

			// Closing here is redundant with DialogResult but harmless; the result is still taken
			// from the button.
			confirmation.Click += (sender, e) => { prompt.Close(); };
			cancel.Click += (sender, e) => { prompt.Close(); };

			// Add order sets tab order, so the text box receives focus first.
			prompt.Controls.Add(textBox);
			prompt.Controls.Add(textLabel);
			prompt.Controls.Add(confirmation);
			prompt.Controls.Add(cancel);
			prompt.AcceptButton = confirmation;
			// Escape triggers Cancel, which yields an empty string, the same as confirming an
			// empty field.
			prompt.CancelButton = cancel;
			//Returns the entered text on OK, otherwise an empty string
			return prompt.ShowDialog() == DialogResult.OK ? textBox.Text : string.Empty;
		}
	}

}
