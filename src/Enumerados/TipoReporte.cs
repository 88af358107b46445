/*
 * Nine report kinds numbered from DOCUMENTO at 0 to LISTADO_FACTURAS at 8, with OTROS at 6 rather
 * than last.
 */
using MileLio.Commons.Resources;
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons.Utils
{
    public enum TipoReporte
    {
        DOCUMENTO, VENTAS, PRODUCTO, CAJA, PEDIDOS_REMITOS, STOCK, OTROS, LISTADO_REMITOS, LISTADO_FACTURAS
    }
}
