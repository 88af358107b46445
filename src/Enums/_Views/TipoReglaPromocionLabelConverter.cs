/*
 * Maps the two TipoReglaPromocion values, REGALO and DESCUENTO, to display strings returned
 * through the Labels override of EnumLabelConverter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{
    public class TipoReglaPromocionLabelConverter : EnumLabelConverter
    {

        public static readonly TipoReglaPromocion[] Values = { TipoReglaPromocion.REGALO, TipoReglaPromocion.DESCUENTO };

        /// <summary>
        /// REGALO's text is first and DESCUENTO's second, as in Values.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoReglaPromocion_REGALO, Enums.TipoReglaPromocion_DESCUENTO };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
