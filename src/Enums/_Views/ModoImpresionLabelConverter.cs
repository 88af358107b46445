/*
 * Gives the three ModoImpresion values their display strings and exposes the strings through
 * Labels, overriding EnumLabelConverter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{
    public class ModoImpresionLabelConverter : EnumLabelConverter
    {
        public static readonly ModoImpresion[] Values = { ModoImpresion.IMPRIME, ModoImpresion.NO_IMPRIME, ModoImpresion.IMPRIME_EN_FACTURA };

        /// <summary>
        /// Index 2, IMPRIME_EN_FACTURA, matches Values[2], so both arrays have to stay in step.
        /// </summary>
        private static readonly string[] labels = { Enums.ModoImpresion_IMPRIME, Enums.ModoImpresion_NO_IMPRIME, Enums.ModoImpresion_IMPRIME_EN_FACTURA };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
