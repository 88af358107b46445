/*
 * Gives the two TipoTarjeta values, CREDITO and DEBITO, their display strings through the Labels
 * override of EnumLabelConverter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Utils
{
    public class TipoTarjetaLabelConverter : EnumLabelConverter
    {
        public static readonly TipoTarjeta[] Values = { TipoTarjeta.CREDITO, TipoTarjeta.DEBITO };

        /// <summary>
        /// CREDITO's text is at index 0 and DEBITO's at 1, matching Values.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoTarjeta_CREDITO, Enums.TipoTarjeta_DEBITO };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
