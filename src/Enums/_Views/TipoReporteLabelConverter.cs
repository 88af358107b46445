/*
 * Supplies display strings for nine TipoReporte values through the Labels override of
 * EnumLabelConverter, keeping Values and labels in the same order.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoReporteLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// Nine entries, with LISTADO_FACTURAS last at index 8; any addition needs its string at
        /// the same index in labels.
        /// </summary>
        public static readonly TipoReporte[] Values = { TipoReporte.DOCUMENTO, TipoReporte.VENTAS, TipoReporte.PRODUCTO, TipoReporte.CAJA, TipoReporte.PEDIDOS_REMITOS, TipoReporte.STOCK, TipoReporte.OTROS, TipoReporte.LISTADO_REMITOS, TipoReporte.LISTADO_FACTURAS };

        private static readonly string[] labels = { Enums.TipoReporte_DOCUMENTO, Enums.TipoReporte_VENTAS, Enums.TipoReporte_PRODUCTO, Enums.TipoReporte_CAJA, Enums.TipoReporte_PEDIDOS_REMITOS, Enums.TipoReporte_STOCK, Enums.TipoReporte_OTROS, Enums.TipoReporte_LISTADO_REMITOS, Enums.TipoReporte_LISTADO_FACTURAS };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
