/*
 * Gives the FACTURACION and ENVIO labels to the shared converter. They are paired with Values by
 * position, and Convert looks them up through the TipoDireccion integer value, 0 or 1.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;
using System.Windows.Controls;
using System.Windows;

namespace MileLio.Commons
{
    public class TipoDireccionLabelConverter : EnumLabelConverter
    {
        public static readonly TipoDireccion[] Values = new TipoDireccion[] { TipoDireccion.FACTURACION, TipoDireccion.ENVIO };
        private static readonly string[] labels = new string[] { Enums.TipoDireccion_FACTURACION, Enums.TipoDireccion_ENVIO };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
