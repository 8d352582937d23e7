using System.Windows.Forms;
using App.Resources;

namespace Grids
{
	public static class RtfConverter
	{
		/// <summary>
		/// Shared by both methods; each call replaces its content.
		/// </summary>
		private static RichTextBox RTFBox = new RichTextBox();

		public static string RtfToText(string text)
		{
			// Text without the marker is returned unchanged; null throws.
			if (!text.StartsWith(StringTable.RichTextMarker()))
				return text;

			RTFBox.Rtf = text;
			return RTFBox.Text;
		}




		/// <summary>
		/// Fügts den Text in die FormattBox ein
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string TextToRtf(string text)
		{
			RTFBox.Text = text;
			return RTFBox.Rtf;
		}
	}
}
