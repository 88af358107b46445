/*
 * Pairs each business variable type (text, numeric, date) with its localized label, so WPF views
 * can show the types by name.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoVariableNegocioLabelConverter : EnumLabelConverter
    {
        public static readonly TipoVariableNegocio[] Values = { TipoVariableNegocio.TEXTO, TipoVariableNegocio.NUMERICA, TipoVariableNegocio.FECHA };

        /// <summary>
        /// Same order as Values: TEXTO, NUMERICA, FECHA. Each label sits at the position of the
        /// value it describes.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoVariableNegocio_TEXTO, Enums.TipoVariableNegocio_NUMERICA, Enums.TipoVariableNegocio_FECHA };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
