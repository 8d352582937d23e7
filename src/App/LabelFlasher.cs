using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Short messages in a label under the name the older files write; the work is StatusMessage's.
    /// </summary>
    internal class LabelFlasher : StatusMessage
    {
        /// <summary>Shows the text in the label, which hides again after the given seconds.</summary>
        public static void Flash(Label label, string text, int seconds) => ShowMessage(text, label, MessageColor.None, seconds);
    }
}
