/*
 * Supplies the RESERVA and TOPE labels to the shared converter. Only integer values 0 and 1 map to
 * a label. ConvertBack returns 0 or 1 for a matching string and null otherwise.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;
using System.Windows.Controls;
using System.Windows;

namespace MileLio.Commons
{
    public class TipoCalculoCuotaVendedoresLabelConverter : EnumLabelConverter
    {
        public static readonly TipoCalculoCuotaVendedores[] Values = new TipoCalculoCuotaVendedores[] { TipoCalculoCuotaVendedores.RESERVA,TipoCalculoCuotaVendedores.TOPE };
        private static readonly string[] labels = new string[] { Enums.TipoCalculoCuotaVendedores_RESERVA,Enums.TipoCalculoCuotaVendedores_TOPE };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
