/*
 * Read-only view of a remito and its lines. It carries customer data, origin and destination
 * branches and warehouses, price lists, state and totals.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    public interface IRemito
    {
        long ID { get; }
        DateTime FechaDocumento { get; }
        string TipoDocumentoNombre { get; }
        string SerieYNroInterno { get; }
        string Moneda { get; }
        string MonedaSimbolo { get; }

        string ClienteRUT { get; }
        string ClienteNombre { get; }
        string ClienteEmpresa { get; }

        string PedidoSerieYNroInterno { get; }
        string Descripcion { get; }
        string Direccion { get; }

        string SucursalOrigen { get; }
        string SucursalDestinoRUT { get; }
        string SucursalDestino { get; }
        string DepositoOrigen { get; }
        string DepositoDestino { get; }
        /// <summary>
        /// FechaEnviar is nullable, while FechaDocumento always holds a value.
        /// </summary>
        DateTime? FechaEnviar { get; }
        /// <summary>
        /// EstadoRemito takes one of NUEVO, CONFIRMADO, SURTIDO, ENVIADO, the two RECEPCIONADO
        /// values or RESUELTO.
        /// </summary>
        EstadoRemito EstadoRemito { get; }

        string ListaPreciosCategoriaClienteNombre { get; }
        string ListaPreciosSucursalNombre { get; }

        double CantidadTotalEnviada { get; }
        decimal Monto { get; }
        decimal TotalNeto { get; }
        decimal TotalImpuestos { get; }
        decimal TotalFinalIVAIncl { get; }

        /// <summary>
        /// Exposed as IEnumerable, so callers can iterate the lines but cannot add or index them
        /// directly.
        /// </summary>
        IEnumerable<IRemitoLinea> Lineas { get; }
    }

    public interface IRemitoLinea
    {
        double Cantidad { get; }
        long IDSKUEmpresa { get; }
        string Talle { get; }
        string CodigoSKU { get; }
        string Producto { get; }
        /// <summary>
        /// Unlike the header totals, the line amounts are nullable, so a line can have no price.
        /// </summary>
        decimal? PrecioUnitario { get; }
        decimal? TotalLinea { get; }
        decimal? ImporteLinea { get; }
        decimal? TotalImpuestos { get; }
        decimal? PrecioUnitarioImpuestoInc { get; }
    }
}
