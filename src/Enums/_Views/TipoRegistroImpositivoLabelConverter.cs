/*
 * Gives the two TipoRegistroImpositivo values, CUIT and RUT, their display strings and returns
 * them through the Labels override of EnumLabelConverter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoRegistroImpositivoLabelConverter : EnumLabelConverter
    {
        public static readonly TipoRegistroImpositivo[] Values = { TipoRegistroImpositivo.CUIT, TipoRegistroImpositivo.RUT };

        /// <summary>
        /// Index 0 is CUIT's text and index 1 is RUT's.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoRegistroImpositivo_CUIT, Enums.TipoRegistroImpositivo_RUT };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
