/*
 * Integration tests of MailUtils against a local SMTP server: a python3 aiosmtpd process that
 * saves each received mail as a file under a temporary maildir folder. StartServer launches the
 * process and waits until its port accepts connections. WaitForMessages polls the folder's new
 * subfolder, and Dispose kills the process. One test sends directly; one triggers a background
 * mail through ResourceHelper; one runs with no server to see the failure thrown or logged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading;
using MileLio.Common.Utils;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Commons.Tests
{
    // El servidor SMTP es aiosmtpd de Debian en 127.0.0.1:2525 (system.net/mailSettings del App.config)
    public class MailUtilsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own mailbox folder and
        /// message counts never mix.
        /// </summary>
        private readonly string mailbox = Path.Combine(Path.GetTempPath(), "milelio-mail-" + Guid.NewGuid().ToString("N"));
        private Process server;

        private void StartServer()
        {
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox " + mailbox) { UseShellExecute = false });
            // Up to 100 tries 100 ms apart, about ten seconds, until a TCP connection to the port
            // succeeds; after that the test fails with TimeoutException.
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
            // Waits up to about ten seconds for the folder to exist and hold count files, then
            // returns whatever is there. A short result fails the caller's assertion, and a folder
            // that never appeared makes GetFiles throw.
            for (int i = 0; i < 100 && (!Directory.Exists(dir) || Directory.GetFiles(dir).Length < count); i++)
                Thread.Sleep(100);
            return Directory.GetFiles(dir).Select(File.ReadAllText).ToArray();
        }

        public void Dispose()
        {
            // A test that never starts the server leaves this null, so there is nothing to kill.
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

            // With async false the send finishes before the call returns, so the mail is already
            // with the server when polling starts.
            MailUtils.SendMailToSupport("Detalle del error", "ExRep 42", false);

            string mail = WaitForMessages(1).Single();
            Assert.Contains("Subject: ExRep 42", mail);
            Assert.Contains("From: errores@milelio.test", mail);
            Assert.Contains("To: soporte@milelio.test", mail);
            Assert.Contains("Detalle del error", mail);
        }

        [Fact]
        public void AResourceFoundNowhereIsLoggedAndMailedInTheBackground()
        {
            StartServer();
            string property = "NoExiste" + Guid.NewGuid().ToString("N");

            // An unknown property yields an empty name; as a side effect, ResourceHelper writes a
            // log line and sends a support mail with subject Resource not Found.
            Assert.Equal("", ResourceHelper.GetPropertyDisplayName("Sucursal", property));

            string msg = "***** NO SE ENCONTRO: Property_" + property + " ni Sucursal_" + property + " en EntityFields";
            Assert.Contains(msg, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MileLio.log")));
            string mail = WaitForMessages(1).Single();
            Assert.Contains("Subject: Resource not Found", mail);
            Assert.Contains(msg, mail);
        }

        [Fact]
        public void AFailureReachesTheCallerOnlyWhenNotAsync()
        {
            // No server is started in this test, so the synchronous send lets SmtpException reach
            // the caller.
            Assert.Throws<SmtpException>(() => MailUtils.SendMailToSupport("cuerpo", "sin servidor", false));

            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MileLio.log");
            LogHelper.LogMessage("Antes del envío en segundo plano");
            // The log length before the background send marks a starting point, so only
            // SmtpException text written after it counts.
            int logLength = File.ReadAllText(log).Length;
            MailUtils.SendMailToSupport("cuerpo", "sin servidor en segundo plano", true);
            // Polls for up to about ten seconds, because the Task.Run worker logs the failure at
            // some later moment.
            for (int i = 0; i < 100 && !File.ReadAllText(log).Substring(logLength).Contains("SmtpException"); i++)
                Thread.Sleep(100);
            Assert.Contains("SmtpException", File.ReadAllText(log).Substring(logLength));
        }
    }
}
