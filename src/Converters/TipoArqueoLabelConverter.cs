/*
 * Provides labels for the four TipoArqueo members (APERTURA_CAJA, CIERRE_CAJA, VISTO and CIEGO) to
 * the shared converter. Convert reads them by integer value, so the valid integers are 0 to 3.
 */
using System;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons
{
    public class TipoArqueoLabelConverter : EnumLabelConverter
    {
        public static readonly TipoArqueo[] Values = new TipoArqueo[] { TipoArqueo.APERTURA_CAJA, TipoArqueo.CIERRE_CAJA, TipoArqueo.VISTO, TipoArqueo.CIEGO};
        private static readonly string[] labels = new string[] { Enums.TipoArqueo_APERTURA_CAJA, Enums.TipoArqueo_CIERRE_CAJA, Enums.TipoArqueo_VISTO, Enums.TipoArqueo_CIEGO};
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
