/*
 * Gives the two TipoFactura values, RETAIL and MAYORISTA, their display strings through the Labels
 * override of EnumLabelConverter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoFacturaLabelConverter : EnumLabelConverter
    {
        public static readonly TipoFactura[] Values = { TipoFactura.RETAIL, TipoFactura.MAYORISTA };

        /// <summary>
        /// Same order as Values: RETAIL first, MAYORISTA second.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoFactura_RETAIL, Enums.TipoFactura_MAYORISTA };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
