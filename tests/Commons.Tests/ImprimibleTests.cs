/*
 * Checks the defaults that the Imprimible base class gives a printing DLL that overrides only its
 * ID, display name and PrintFacturaRetornaNroFactura.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using Xunit;

namespace MileLio.Commons.Tests
{
    public class ImprimibleTests
    {
        // Una DLL de impresión que sólo implementa lo obligatorio
        private class ImpresoraBasica : Imprimible
        {
            public override long GetImprimibleID() { return 1; }
            public override string GetDisplayName() { return "Básica"; }
            public override bool PrintFacturaRetornaNroFactura { get { return false; } }
        }

        [Fact]
        public void DefaultsRefuseWhatThePrintingDllDoesNotImplement()
        {
            var imprimible = new ImpresoraBasica();

            // Defaults report the status as OK and offer no customizable properties. Unimplemented
            // operations throw a BusinessException of type ERROR whose message names the DLL by
            // GetDisplayName.
            Assert.True(imprimible.GetStatus("TM-T20", "COM1"));
            Assert.Empty(imprimible.GetCustomizableProperties());
            var ex = Assert.Throws<BusinessException>(() => imprimible.PrintVale(null, "Caja 1", "TM-T20", "123", "COM1"));
            Assert.Equal("La DLL customizada 'Básica' no implementa la impresión de vales", ex.Message);
            Assert.Equal(ExceptionType.ERROR, ex.ExceptionType);
            Assert.Throws<BusinessException>(() => imprimible.LastDocumentPrintedOK("TM-T20", "COM1"));
        }
    }
}
