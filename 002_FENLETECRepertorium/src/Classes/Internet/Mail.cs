/*
 * Sends one message with one attached file through the SMTP server in
 * RepertoriumConfiguration.SerwerPoczty, using port 25 when no port follows a colon.
 */
using System.Net.Mail;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Classes.Internet
{
    /// <summary>
    /// Sends mail through the SMTP server the settings name (SerwerPoczty, "host" or "host:port").
    /// </summary>
    public static class Mail
    {
        public static void Send(string od, string[] doKogo, string temat, string tresc, string zalacznik)
        {
            string[] serwer = RepertoriumConfiguration.SerwerPoczty.Split(':');
            using (MailMessage wiadomosc = new MailMessage())
            using (SmtpClient klient = new SmtpClient(serwer[0], serwer.Length > 1 ? int.Parse(serwer[1]) : 25))
            {
                wiadomosc.From = new MailAddress(od);
                foreach (string adres in doKogo)
                    wiadomosc.To.Add(adres);
                wiadomosc.Subject = temat;
                wiadomosc.Body = tresc;
                // zalacznik is a file path; disposing the message at the end of the using block
                // also disposes the attachment.
                wiadomosc.Attachments.Add(new Attachment(zalacznik));
                klient.Send(wiadomosc);
            }
        }
    }
}
