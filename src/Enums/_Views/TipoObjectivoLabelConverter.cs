/*
 * Gives WPF bindings the localized text for the two TipoObjetivo values, monthly and period, by
 * pairing them by position.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Utils
{
    public class TipoObjectivoLabelConverter : EnumLabelConverter
    {

        public static readonly TipoObjetivo[] Values = { TipoObjetivo.MENSUAL, TipoObjetivo.PERIODO };

        /// <summary>
        /// Must keep the same order as Values; MENSUAL's label comes first because MENSUAL is first
        /// there.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoObjectivo_MENSUAL, Enums.TipoObjectivo_PERIODO };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
