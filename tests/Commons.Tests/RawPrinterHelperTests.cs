/*
 * Tests RawPrinterHelper by giving it a temporary file path as the printer name, so the bytes it
 * sends can be read back. The tests cover PrintLines with alignment, font and feed options, and
 * sends of a raw file and of a single line. They also check the results for a blank, null or
 * unusable printer name. Each test instance has its own printer path, and Dispose deletes the
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Commons.Tests
{
    // La impresora es el stand-in del spooler (stubs/winspool): un archivo cuyo path es el nombre de la impresora
    public class RawPrinterHelperTests : IDisposable
    {
        private readonly string printer = Path.Combine(Path.GetTempPath(), "milelio-printer-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            File.Delete(printer);
        }

        [Fact]
        public void PrintsTicketLinesWithTheirEscPosCodes()
        {
            // One line per option set: centred bold double height, right-aligned bold with a feed
            // of 3, and default left alignment with totalFeed, so each option shows in the output.
            var lines = new List<RawPrintLine>
            {
                new RawPrintLine("TITULO", PrintAlignment.CENTRADO, FontWeigth.NEGRITA_DOBLE_ALTO),
                new RawPrintLine("Total", PrintAlignment.DERECHA, FontWeigth.NEGRITA, feed: 3),
                new RawPrintLine("Gracias", totalFeed: true),
            };

            Assert.True(RawPrinterHelper.PrintLines(printer, lines));

            // The output starts with a two-sequence header. Before each line's text come an ESC a
            // alignment code and an ESC ! font code, and a newline follows the text. feed: 3 adds
            // ESC J and byte 3 after its line. totalFeed adds ESC d with byte 10, then ESC i.
            string expected = "\x1b@\x1bt2"
                + "\x1b" + "a1" + "\x1b!\x18" + "TITULO\n"
                + "\x1b" + "a\x02" + "\x1b!\x08" + "Total\n" + "\x1bJ\x03"
                + "\x1b" + "a\x00" + "\x1b!\x01" + "Gracias\n" + "\x1b" + "d\n\x1bi";
            Assert.Equal(expected, File.ReadAllText(printer));
        }

        [Fact]
        public void SendsFilesAndLinesAsTheyAre()
        {
            string file = printer + ".raw";
            File.WriteAllBytes(file, new byte[] { 0x1b, 0x40, 0x00, 0xff, 0x0a });

            // The file is held open with read sharing during the send, so this passes only if
            // SendFileToPrinter opens it in a way compatible with that share.
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.True(RawPrinterHelper.SendFileToPrinter(printer, file));
            Assert.True(RawPrinterHelper.SendLineToPrinter(printer, "Linea"));

            // Both sends append in order: the file's bytes unchanged, including 0x00 and 0xff,
            // then the line's text followed by a newline byte.
            Assert.Equal(new byte[] { 0x1b, 0x40, 0x00, 0xff, 0x0a, (byte)'L', (byte)'i', (byte)'n', (byte)'e', (byte)'a', 0x0a }, File.ReadAllBytes(printer));
            File.Delete(file);
        }

        [Fact]
        public void RefusesAMissingPrinter()
        {
            // A blank or null printer name throws ArgumentNullException, while a printer path that
            // cannot be opened makes each method return false.
            Assert.Throws<ArgumentNullException>(() => RawPrinterHelper.PrintLines(" ", new List<RawPrintLine>()));
            Assert.Throws<ArgumentNullException>(() => RawPrinterHelper.SendLineToPrinter(null, "x"));

            string file = printer + ".raw";
            File.WriteAllText(file, "x");
            Assert.False(RawPrinterHelper.SendFileToPrinter(Path.Combine(printer, "no-existe"), file));
            Assert.False(RawPrinterHelper.SendLineToPrinter(Path.Combine(printer, "no-existe"), "x"));
            Assert.False(RawPrinterHelper.PrintLines(Path.Combine(printer, "no-existe"), new List<RawPrintLine> { new RawPrintLine("x") }));
            File.Delete(file);
        }
    }
}
