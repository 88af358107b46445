/*
 * Supplies labels for the six TipoMPago members, TARJETA_FIDELIZACION first and CHEQUE last, to
 * the shared converter. Convert indexes labels by the member's integer value, so the array order
 * must follow those values.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;
using System.Windows.Controls;
using System.Windows;

namespace MileLio.Commons
{
    public class TipoMPagoLabelConverter : EnumLabelConverter
    {
        public static readonly TipoMPago[] Values = new TipoMPago[] { TipoMPago.TARJETA_FIDELIZACION, TipoMPago.EXTERNO, TipoMPago.EFECTIVO, TipoMPago.VALE, TipoMPago.TARJETA, TipoMPago.CHEQUE };
        private static readonly string[] labels = new string[] { Enums.TipoMPago_TARJETA_FIDELIZACION, Enums.TipoMPago_EXTERNO, Enums.TipoMPago_EFECTIVO, Enums.TipoMPago_VALE, Enums.TipoMPago_TARJETA, Enums.TipoMPago_CHEQUE };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
