/*
 * Payment contracts for a document's payments, as listed by IFactura.IFacturaMediosPagoSinVales.
 * IFacturaMedioPago carries type, amount, currency, exchange rate, creation date and basic card
 * fields. IFacturaMedioPagoTC extends it with further TarjetaCredito-prefixed details such as
 * terminal, merchant code, expiry and manual-entry flags.
 */
using System;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    public interface IFacturaMedioPago
    {
        bool EsTarjetaCredito { get; }
        bool EsTarjetaFidelizacion { get; }

        string TipoMedioPagoDesc { get; }
        string TipoMedioPagoCodigo { get; }
        string Descripcion { get; }
        decimal Monto { get; }
        string MonedaCodigo { get; }
        string MonedaSimbolo { get; }

        string NroTarjetaCredito { get; }
        string TarjetaCreditoCodigo { get; }
        /// <summary>
        /// A nullable bool has a third, empty state besides true and false, so callers should test
        /// HasValue before reading Value.
        /// </summary>
        bool? TarjetaCreditoAutorizacionExterna { get; }

        string NroAutorizacion { get; }
        string Lote { get; }
        string NroDocumentoIdentidadCliente { get; } 
        string TitularTarjeta { get; }
        string NumeroTicket { get; } 
        int TarjetaCreditoCuotas { get; }
        bool TarjetaCreditoEsDebito { get; }

        TipoMPago TipoMPago { get; }
        decimal ValorCotizacion { get; }
        DateTime FechaCreacion { get; }
    }

    /// <summary>
    /// Contrato con toda la información de un medio de pago de un documento (factura)
    /// </summary>
    public interface IFacturaMedioPagoTC : IFacturaMedioPago
    {
        string TarjetaCreditoNombre { get; }
        /// <summary>
        /// These nullable flags likewise allow a state with no value.
        /// </summary>
        bool? TarjetaCreditoLecturaManual { get; }
        bool? TarjetaCreditoAutorizacionManual { get; } 
        string TarjetaCreditoVencimiento { get; }

        TipoTarjeta TarjetaCreditoTipoTarjeta { get; } 
        
        bool? TarjetaCreditoEsDevolucion { get; } 
        string TarjetaCreditoIDTerminal { get; }
        string TarjetaCreditoCodComercio { get; }
        string TarjetaCreditoDocTransact { get;}
    }
}
