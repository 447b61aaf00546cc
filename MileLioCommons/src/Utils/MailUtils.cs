using System;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Cuenta SMTP desde la que se envían los mails.
    /// </summary>
    public class MailConfig
    {
        public string Address { get; set; }
        public string FromDisplayName { get; set; }
        public string Password { get; set; }
        public string SmtpServer { get; set; }
        public int SmtpPort { get; set; }

        /// <summary>
        /// Cuenta de notificaciones de MileLio: se lee de la configuración de la aplicación, con los nombres de
        /// los parámetros MAIL_CONFIG_* (SMTP_SERVER, SMTP_PORT, ADDRESS, PASSWORD, FROM_DISPLAY_NAME).
        /// </summary>
        public static MailConfig CreateMileLioNotificationsConfig()
        {
            string port = PropertiesManager.GetStaticApplicationProperty(ParametrosCodes.MAIL_CONFIG_SMTP_PORT);

            return new MailConfig
            {
                SmtpServer = PropertiesManager.GetStaticApplicationProperty(ParametrosCodes.MAIL_CONFIG_SMTP_SERVER),
                SmtpPort = string.IsNullOrWhiteSpace(port) ? 25 : int.Parse(port),
                Address = PropertiesManager.GetStaticApplicationProperty(ParametrosCodes.MAIL_CONFIG_ADDRESS),
                Password = PropertiesManager.GetStaticApplicationProperty(ParametrosCodes.MAIL_CONFIG_PASSWORD),
                FromDisplayName = PropertiesManager.GetStaticApplicationProperty(ParametrosCodes.MAIL_CONFIG_FROM_DISPLAY_NAME),
            };
        }
    }

    /// <summary>
    /// Envío de mails por SMTP, en el momento o en segundo plano (async); en segundo plano el resultado
    /// se informa a asyncCompleted (null si se envió) y un error queda en el log.
    /// </summary>
    public static class MailUtils
    {
        public delegate void AsyncMailSendCompleted(Exception error);

        public static void SendMail(MailConfig config, string to, string subject, string body, bool async,
            string attachmentPath, AsyncMailSendCompleted asyncCompleted)
        {
            MailMessage message = new MailMessage();
            message.To.Add(to);
            message.Subject = subject;
            message.Body = body;
            if (!string.IsNullOrEmpty(attachmentPath))
                message.Attachments.Add(new Attachment(attachmentPath));

            SendMail(config, message, async, asyncCompleted);
        }

        public static void SendMail(MailConfig config, MailMessage message, bool async, AsyncMailSendCompleted asyncCompleted)
        {
            message.From = new MailAddress(config.Address, config.FromDisplayName);

            if (!async)
            {
                Send(config, message);
                return;
            }

            Task.Run(() =>
            {
                Exception error = null;
                try
                {
                    Send(config, message);
                }
                catch (Exception ex)
                {
                    error = ex;
                    LogHelper.LogMessage("Error al enviar mail a " + message.To + ": " + ex);
                }
                if (asyncCompleted != null)
                    asyncCompleted(error);
            });
        }

        private static void Send(MailConfig config, MailMessage message)
        {
            using (SmtpClient client = new SmtpClient(config.SmtpServer, config.SmtpPort))
            {
                if (!string.IsNullOrEmpty(config.Password))
                    client.Credentials = new NetworkCredential(config.Address, config.Password);

                client.Send(message);
            }
            message.Dispose();
        }
    }
}
