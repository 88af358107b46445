#region Using Directives

using System;
using System.Configuration;
using System.Net.Configuration;
using System.Net.Mail;
using System.Threading.Tasks;

using MileLio.Commons.Utils;

#endregion

namespace MileLio.Common.Utils
{
  public static class MailUtils
  {
    /// <summary>
    /// Envía un mail a soporte por SMTP: host, puerto y remitente de system.net/mailSettings,
    /// destinatario del setting estático MailSoporte. Si async, lo envía en segundo plano y registra el error en el log.
    /// </summary>
    public static void SendMailToSupport(String body, String subject, Boolean async)
    {
      String to = PropertiesManager.GetStaticApplicationProperty(PropertiesManager.MAIL_SOPORTE);

      if (async)
        Task.Run(() =>
        {
          try
          {
            Send(to, subject, body);
          }
          catch (Exception ex)
          {
            LogHelper.LogUnhandledException(ex);
          }
        });
      else
        Send(to, subject, body);
    }

    private static void Send(String to, String subject, String body)
    {
      SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");

      using (MailMessage message = new MailMessage(smtp.From, to, subject, body))
      using (SmtpClient client = new SmtpClient())
        client.Send(message);
    }
  }
}
