/*
 * Builds an HTML mail message and, instead of sending it, writes it as a MIME file under the
 * user's app data path and opens that file with the shell. SaveToFile reaches the framework's
 * internal MailWriter and MailMessage.Send through reflection, so the message serializes itself
 * into a file stream rather than an SMTP connection. GetClipboardHtml round-trips text through the
 * Windows clipboard.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

using App.Business;
using App.Core;
using App.Text;

namespace App
{
    public static partial class MailComposer
    {
        #region Methods - Mail

        public static string SendMail(List<Attachment> Attachments, string toEmail, string fromEmail, string subject, string HtmlMessage = "<html><body><img src='~/images/back.png'/><br></body></html>") {
            MailMessage message = new MailMessage();
            // From is set only when the address passes the pattern check; otherwise the message
            // has no sender.
            if (Utilities.MatchesPattern(fromEmail)) message.From = new MailAddress(fromEmail);
            message.To.Add(toEmail);
            message.Subject = subject;
            message.IsBodyHtml = true;
            message.Body = HtmlMessage;
            foreach (Attachment attachment in Attachments) {
                message.Attachments.Add(attachment);
            }
            if (!Directory.Exists(AppState.UserAppData + StringTable.GetText443())) Directory.CreateDirectory(AppState.UserAppData + StringTable.GetText443());
            // The file name starts from the recipient address, so repeated calls for one recipient
            // begin from the same path before GetUniqueFileName is applied.
            string path = AppState.UserAppData + toEmail + StringTable.GetText444();
            path = StringExtensions.GetUniqueFileName(path);
                SaveToFile(message, path);
            // Process.Start on a file path opens it with its associated program; the same path is
            // returned to the caller.
            Process.Start(path);
            return path;
        }

      
        /// <summary>
        /// Replaces any existing file. When savePolymorphicToHtml is true, an HTML comment opener
        /// is written before the MIME text.
        /// </summary>
        static void SaveToFile(this MailMessage mailMessage, string fileName, bool savePolymorphicToHtml = true) {
          using (var filestream = System.IO.File.Open(fileName, FileMode.Create))
          {
              if (savePolymorphicToHtml) {
                BinaryWriter binaryWriter = new BinaryWriter(filestream);
                binaryWriter.Write(Encoding.UTF8.GetBytes(@"<!-- POLYMORPHIC SMTP MESSAGE FILE BEGIN " + Environment.NewLine));
              }

              // MailWriter has no public constructor, so the type is looked up in the SmtpClient
              // assembly, and its non-public Stream constructor is invoked with the open file
              // stream.
              var mailer = typeof(System.Net.Mail.SmtpClient).Assembly;
              var _mailWriterType = mailer.GetType("System.Net.Mail.MailWriter");
              var _mailWriterConstructor = _mailWriterType.GetConstructor(
                  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                  null,
                  new Type[] {
                      typeof(Stream)
                      },
                  null);
              var _mailWriterInstance = _mailWriterConstructor.Invoke(new object[] { filestream });
              // The argument list must match the three-parameter signature of the non-public Send,
              // or Invoke throws.
              var _sendMethod = typeof(System.Net.Mail.MailMessage).GetMethod("Send",
                  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
              _sendMethod.Invoke(
                  mailMessage,
                  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                  null,
                  new object[] { _mailWriterInstance, true, true },
                  null);
              // The writer is closed inside the using block, while the file stream it writes to is
              // still open.
              var _closeMethod = _mailWriterInstance.GetType().GetMethod("Close",
                  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
              _closeMethod.Invoke(
                  _mailWriterInstance,
                  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                  null,
                  new object[] { },
                  null);
          }
      }

        #endregion Methods - Mail

        #region Methods - Mono
        static string GetClipboardHtml(string htmlContent) {
            // The text goes in as RTF and is read back as HTML. If no HTML form is available,
            // GetData returns null and ToString throws. The clipboard calls need an STA thread.
            Clipboard.SetData(DataFormats.Rtf, htmlContent);
            var clipHtml = Clipboard.GetData(DataFormats.Html);
            return clipHtml.ToString();
        }

        #endregion Methods - Mono
    }
}
