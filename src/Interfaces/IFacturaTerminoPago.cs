/*
 * Payment term on a document, linked by IDFactura and IDTerminoPago, with its amount, currency and
 * exchange rate.
 */
namespace MileLio.Commons.Interfaces
{
    public interface IFacturaTerminoPago
    {
        long IDFactura { get; }
        decimal Monto { get; }

        long IDTerminoPago { get; }
        string TerminoPagoCodigo { get; } 
        string TerminoPagoNombre { get; }

        long IDMoneda { get; }
        string MonedaNombre { get; }
        string MonedaSimbolo { get; }
        string Descripcion { get; }
        decimal ValorCotizacion { get; }
    }
}
