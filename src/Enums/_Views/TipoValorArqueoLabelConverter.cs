/*
 * Maps the three cash count value kinds (payment method type, incoming vouchers, outgoing
 * vouchers) to localized labels for display in WPF bindings.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{
    public class TipoValorArqueoLabelConverter : EnumLabelConverter
    {

        public static readonly TipoValorArqueo[] Values = { TipoValorArqueo.TIPO_MEDIO_PAGO, TipoValorArqueo.COMPROBANTES_ENTRADA, TipoValorArqueo.COMPROBANTES_SALIDA };

        /// <summary>
        /// The labels line up index by index with Values, so adding a kind means adding to both
        /// arrays at the same position.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoValorArqueo_TIPO_MEDIO_PAGO, Enums.TipoValorArqueo_COMPROBANTES_ENTRADA, Enums.TipoValorArqueo_COMPROBANTES_SALIDA };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
