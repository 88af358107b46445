/*
 * Supplies display text for three TipoOrden values through Labels, and also offers a shorter value
 * list that leaves out REMITO_INGRESO.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{
    public class TipoOrdenLabelConverter : EnumLabelConverter
    {
        public static readonly TipoOrden[] Values = { TipoOrden.COMPRA, TipoOrden.ORDEN_PRODUCCION, TipoOrden.REMITO_INGRESO  };

        /// <summary>
        /// A two-item subset of Values; labels still has three entries, and its first two line up
        /// with these.
        /// </summary>
        public static readonly TipoOrden[] ValuesSinRemitoIngreso = { TipoOrden.COMPRA, TipoOrden.ORDEN_PRODUCCION  };

        private static readonly string[] labels = { Enums.TipoOrden_COMPRA, Enums.TipoOrden_ORDEN_PRODUCCION, Enums.TipoOrden_REMITO_INGRESO };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
