using MileLio.Commons.Resources;
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Indica si es una Orden de compra, Orden de Producción o Remito de Ingreso
    /// </summary>
    public enum TipoOrden
    {
        /// <summary>
        /// COMPRA is 0; REMITO_INGRESO is 2, last in declaration order.
        /// </summary>
        COMPRA,
        ORDEN_PRODUCCION,
        REMITO_INGRESO
    }
}
