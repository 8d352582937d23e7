/*
 * Builds an HTML mail message from a recipient, an optional sender, a subject, a body and
 * attachments. It writes the message to a uniquely numbered file under the user app-data folder
 * and opens that file with the handler associated with its extension. The private Save extension
 * does the writing through a non-public writer type from the assembly that holds SmtpClient,
 * reached by reflection, optionally after a header line. ConvertRtfToHtml passes text through the
 * clipboard.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Text;

using System.Data;
using App.Core;
using App.SerialNumbers;
using System.Reflection;
using System.Windows.Forms;
using App.Resources;


namespace App
{
    public static partial class MailComposer
    {

        /// <summary>
        /// Speichert eine fertig erstellte und gefüllte Email als Datei und öffnet sie im Mailprogramm
        /// </summary>
        public static string ComposeAndOpenEmail(List<System.Net.Mail.Attachment> attachments, string _to, string _from, string _subject,
           string body = "<html><body><img src='~/images/back.png'/><br></body></html>")
        {

            // create mailmessage
            MailMessage mailmessage = new MailMessage();
            // From is set only when DesignTimeHelper.IsEmailValid accepts _from; otherwise the saved message
            // has no sender.
            if (DesignTimeHelper.IsEmailValid(_from))
                mailmessage.From = new MailAddress(_from);
            // The recipient address is also the stem of the saved file name below.
            mailmessage.To.Add(_to);
            mailmessage.Subject = _subject;
            mailmessage.IsBodyHtml = true;
            mailmessage.Body = body;
            foreach (System.Net.Mail.Attachment att in attachments)
            {
                mailmessage.Attachments.Add(att);
            }


            // The folder built from StringTable.eP() is created when missing, while the file path
            // itself is formed from the recipient and StringTable.ep().
            if (!Directory.Exists(AppSettings.UserAppData + StringTable.eP()))
                Directory.CreateDirectory(AppSettings.UserAppData + StringTable.eP());
            string path;
            path = AppSettings.UserAppData + _to + StringTable.ep();
            // With false, no existing file is deleted; when files matching the name exist, the
            // name gets a number one above the highest number found.
            path = path.GetUniqueFileName(false);
            mailmessage.Save(path);

            // Starting a file path opens it with the application registered for its extension.
            Process.Start(path);
            return path;
        }



        /// <summary>
        /// FileMode.Create makes a new file or truncates an existing one. The BinaryWriter for the
        /// header is left undisposed so that fileStream stays open for the mail writer that
        /// follows.
        /// </summary>
        private static void Save(this MailMessage msg, string path, bool plainText = true)
        {
            using (FileStream fileStream = File.Open(path, FileMode.Create))
            {

                if (plainText)
                {
                    // das ist der Header der Datei     
                    BinaryWriter w = new BinaryWriter(fileStream);
                    w.Write(Encoding.UTF8.GetBytes(StringTable.eQ() + System.Environment.NewLine));
                }

                // Get references to the private members with reflection.
                Assembly assembly = typeof(SmtpClient).Assembly;
                Type mailWriterType = assembly.GetType(StringTable.eq());
                // The non-public writer is built on the same fileStream, so its output comes after
                // any header bytes.
                ConstructorInfo mailWriterContructor = mailWriterType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Stream) }, null);
                object mailWriter = mailWriterContructor.Invoke(new object[] { fileStream });

                // Get reference to the private Send method with reflection.
                MethodInfo sendMethod = typeof(MailMessage).GetMethod(StringTable.eR(), BindingFlags.Instance | BindingFlags.NonPublic);
                // The non-public method of MailMessage named by StringTable.eR() is invoked with
                // the writer and two true flags.
                sendMethod.Invoke(msg, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { mailWriter, true, true }, null);

                MethodInfo closeMethod = mailWriter.GetType().GetMethod(StringTable.er(), BindingFlags.Instance | BindingFlags.NonPublic);
                // The writer's close method runs inside the using block, while fileStream is still
                // open.
                closeMethod.Invoke(mailWriter, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { }, null);
            }
        }


        private static string ConvertRtfToHtml(string rtf)
        {
            // This replaces the user's clipboard contents, and clipboard calls need an STA thread;
            // the result is whatever the clipboard gives for the HTML format once the RTF is
            // placed there.
            Clipboard.SetData(DataFormats.Rtf, rtf);
            return Clipboard.GetData(DataFormats.Html).ToString();
        }
    }
}
