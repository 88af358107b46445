/*
 * Gives the DERECHA and IZQUIERDA labels to the shared converter. Their order must follow Lado's
 * integer values, since Convert indexes by them.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons
{
    public class LadoLabelConverter : EnumLabelConverter
    {
        public static readonly Lado[] Values = new Lado[] { Lado.DERECHA, Lado.IZQUIERDA };
        private static readonly string[] labels = new string[] { Enums.Lado_DERECHA, Enums.Lado_IZQUIERDA };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
