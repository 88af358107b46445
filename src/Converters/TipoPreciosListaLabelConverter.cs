/*
 * Supplies the COMUN and PORCENTAJE labels to the shared converter. The valid integer values are 0
 * and 1, and labels pair with Values by position.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons
{
    public class TipoPreciosListaLabelConverter : EnumLabelConverter
    {
        public static readonly TipoPreciosLista[] Values = new TipoPreciosLista[] { TipoPreciosLista.COMUN, TipoPreciosLista.PORCENTAJE };
        private static readonly string[] labels = new string[] { Enums.TipoPreciosLista_COMUN, Enums.TipoPreciosLista_PORCENTAJE };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
