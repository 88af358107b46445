/*
 * Writes through both LogHelper entry points and reads MileLio.log back from the program's base
 * directory.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Commons.Tests
{
    public class LogHelperTests
    {
        [Fact]
        public void AppendsTimestampedLinesBesideTheProgram()
        {
            // A GUID makes the message unique because the log persists between runs, so
            // Assert.Single can check it was written exactly once with its date-time prefix.
            string mensaje = "Mensaje " + Guid.NewGuid();
            LogHelper.LogMessage(mensaje);
            LogHelper.LogUnhandledException(new InvalidOperationException("falla " + mensaje));

            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MileLio.log"));
            Assert.Single(lines, l => Regex.IsMatch(l, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} " + mensaje + "$"));
            // The exception line carries ex.ToString(), which includes the exception type name and
            // its message.
            Assert.Contains(lines, l => l.Contains("InvalidOperationException: falla " + mensaje));
        }
    }
}
