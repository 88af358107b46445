using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading;
using MileLio.Common.Utils;
using Xunit;

namespace MileLio.Commons.Tests
{
    // El servidor SMTP es aiosmtpd de Debian en 127.0.0.1:2525 (system.net/mailSettings del App.config)
    public class MailUtilsTests : IDisposable
    {
        private readonly string mailbox = Path.Combine(Path.GetTempPath(), "milelio-mail-" + Guid.NewGuid().ToString("N"));
        private Process server;

        private void StartServer()
        {
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox " + mailbox) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", 2525))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("aiosmtpd no arrancó");
        }

        private string[] WaitForMessages(int count)
        {
            string dir = Path.Combine(mailbox, "new");
            for (int i = 0; i < 100 && (!Directory.Exists(dir) || Directory.GetFiles(dir).Length < count); i++)
                Thread.Sleep(100);
            return Directory.GetFiles(dir).Select(File.ReadAllText).ToArray();
        }

        public void Dispose()
        {
            if (server != null && !server.HasExited)
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        [Fact]
        public void SendsTheMailToSupport()
        {
            StartServer();

            MailUtils.SendMailToSupport("Detalle del error", "ExRep 42", false);
            MailUtils.SendMailToSupport("Recurso faltante", "Resource not Found", true);

            string[] messages = WaitForMessages(2);
            string sync = messages.Single(m => m.Contains("Subject: ExRep 42"));
            Assert.Contains("From: errores@milelio.test", sync);
            Assert.Contains("To: soporte@milelio.test", sync);
            Assert.Contains("Detalle del error", sync);
            Assert.Contains(messages, m => m.Contains("Subject: Resource not Found") && m.Contains("Recurso faltante"));
        }

        [Fact]
        public void AFailureReachesTheCallerOnlyWhenNotAsync()
        {
            Assert.Throws<SmtpException>(() => MailUtils.SendMailToSupport("cuerpo", "sin servidor", false));

            MailUtils.SendMailToSupport("cuerpo", "sin servidor en segundo plano", true);
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MileLio.log");
            for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains("SmtpException")); i++)
                Thread.Sleep(100);
            Assert.Contains("SmtpException", File.ReadAllText(log));
        }
    }
}
