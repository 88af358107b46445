/*
 * Supplies display text for the three CondicionIVA values by overriding Labels from
 * EnumLabelConverter, with Values and labels kept in matching order.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class CondicionIVALabelConverter : EnumLabelConverter
    {

        public static readonly CondicionIVA[] Values = { CondicionIVA.NO_APLICA, CondicionIVA.NO_INSCRIPTO, CondicionIVA.INSCRIPTO};

        /// <summary>
        /// Position 2 here, the INSCRIPTO text, lines up with Values[2].
        /// </summary>
        private static readonly string[] labels = { Enums.CondicionIVA_NO_APLICA, Enums.CondicionIVA_NO_INSCRIPTO, Enums.CondicionIVA_INSCRIPTO };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
