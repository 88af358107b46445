/*
 * Holds the input for a validator call: amount, currency code, installments, card code and
 * operation type, plus fields that name an original document and ticket.
 */
using System;
using System.Windows;

namespace MileLio.Commons.CreditValidations
{
    public class CreditValidatorParams
    {
        public enum TipoOperacion { 
            Venta, Anulacion, ReversoLuegoDeCierre
        }

        public bool Online { get; set; }
        public decimal Monto { get; set; }
        public string MileLioMonedaCode { get; set; }
        public string NroDocOriginal { get; set; }
        public DateTime FechaDocOriginal { get; set; }

        public TipoOperacion Operacion { get; set; }

        public short Cuotas { get; set; }
        public string TarjetaCod { get; set; }

        public CreditValidatorParams()
            : base()
        {
            // Online starts as true, so a caller must set it to false explicitly to ask for
            // anything else.
            this.Online = true;
        }

        public bool EsDebito { get; set; }

        public string NroDocumento { get; set; }

        public UIElement MainControl { get; set; }

        public string NroTicketOriginal { get; set; }
    }
}
