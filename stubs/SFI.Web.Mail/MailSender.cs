// Stand-in for the outside SFI.Web.Mail library (not available): sends the message with
// System.Net.Mail.SmtpClient, whose host and port come from system.net/mailSettings in Web.config.
using System.Net;
using System.Net.Mail;

namespace SFI.Web.Mail
{
    public static class MailSender
    {
        public static void SendGmail(string username, string password, string toMail, string subject, string content, System.Web.Mail.MailFormat format, string attachment)
        {
            using (MailMessage message = new MailMessage(username, toMail, subject, content))
            using (SmtpClient client = new SmtpClient())
            {
                message.IsBodyHtml = format == System.Web.Mail.MailFormat.Html;
                if (!string.IsNullOrEmpty(attachment))
                    message.Attachments.Add(new Attachment(attachment));
                if (!string.IsNullOrEmpty(password))
                    client.Credentials = new NetworkCredential(username, password);
                client.Send(message);
            }
        }
    }
}
