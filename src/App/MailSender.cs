/*
 * Sends one high-priority HTML mail with one attachment over SSL as soon as it is constructed. The
 * server, user and password come from AppSettingsTable, and the body is encoded as ISO-8859-1.
 */
using System.Net.Mail;
using System.Text;

namespace App
{
    public class MailSender
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSender"/> class.
        /// </summary>
        /// <param name="attachment">The attachment.</param>
        /// <param name="toEmail">To email.</param>
        /// <param name="fromEmail">From email.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="HtmlMessage">The HTML message.</param>
        public MailSender(Attachment attachment, string toEmail, string fromEmail, string subject, string HtmlMessage = "<html><body><img src='~/images/back.png'/><br></body></html>")
        {
 

            MailMessage message = new MailMessage();
            // From is not checked first, so an address the MailAddress constructor rejects throws
            // before anything is sent.
            message.From = new MailAddress(fromEmail);
            message.To.Add(toEmail);
            message.Body = HtmlMessage;
            message.IsBodyHtml = true;
            message.BodyEncoding = System.Text.Encoding.GetEncoding("iso-8859-1");

            message.Attachments.Add(attachment);
            message.Priority = MailPriority.High;            
            message.Subject = subject;
            SmtpClient smtp = new SmtpClient();
            smtp.Host = AppSettingsTable.Row["smtpServer"].ToString();
            smtp.EnableSsl = true;
            smtp.Credentials = new System.Net.NetworkCredential(AppSettingsTable.Row["smtpUser"].ToString(), AppSettingsTable.Row["smtpPasscode"].ToString());
            // Send blocks until the server accepts the message and throws on failure, so the
            // constructor itself fails.
            smtp.Send(message);
        }
    }
}
