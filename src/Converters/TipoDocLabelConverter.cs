/*
 * Supplies labels for the five TipoDoc members, FACTURA to HOJA_RUTA, to the shared converter.
 * Label order must follow the enum's integer values, because Convert uses them as indexes 0 to 4.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;
using System.Windows.Controls;
using System.Windows;

namespace MileLio.Commons
{
    public class TipoDocLabelConverter : EnumLabelConverter
    {
        public static readonly TipoDoc[] Values = new TipoDoc[] { TipoDoc.FACTURA, TipoDoc.REMITO, TipoDoc.VALE, TipoDoc.PEDIDO ,TipoDoc.HOJA_RUTA};
        private static readonly string[] labels = new string[] { Enums.TipoDoc_FACTURA, Enums.TipoDoc_REMITO, Enums.TipoDoc_VALE, Enums.TipoDoc_PEDIDO, Enums.TipoDoc_HOJA_RUTA };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
