/*
 * Supplies the POSITIVO and NEGATIVO labels to the shared converter. Convert indexes them by the
 * Signo member's integer value, so only 0 and 1 have a label.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons
{
    public class SignoLabelConverter : EnumLabelConverter
    {
        public static readonly Signo[] Values = new Signo[] { Signo.POSITIVO, Signo.NEGATIVO };
        private static readonly string[] labels = new string[] { Enums.Signo_POSITIVO, Enums.Signo_NEGATIVO };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
