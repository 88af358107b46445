/*
 * Holds the series and number returned after printing an invoice.
 */
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    public class RetornoPrintFactura
    {
        public RetornoPrintFactura() { }

        public string Serie { get; set; }
        /// <summary>
        /// Numero de la factura
        /// </summary>
        public string Numero { get; set; }

        /// <summary>
        /// Parsed again on every read; for example, "00123" gives 123, and a null or non-numeric
        /// Numero makes long.Parse throw.
        /// </summary>
        public long NumeroLong { get { return long.Parse(Numero); } }
    }
}
