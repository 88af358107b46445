/*
 * Lists the four MapeCodigosSistemaTipoEntidad values and their display strings, and returns those
 * strings through the Labels override that EnumLabelConverter requires.
 */
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class MapeCodigosSistemaTipoEntidadLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// Order matters: labels is written entry by entry against this list, so TARJETA_CREDITO at
        /// index 0 pairs with the first string and MONEDA at index 3 with the last.
        /// </summary>
        public static readonly MapeCodigosSistemaTipoEntidad[] Values = { MapeCodigosSistemaTipoEntidad.TARJETA_CREDITO
                                                                , MapeCodigosSistemaTipoEntidad.TIPO_MEDIO_PAGO
                                                                , MapeCodigosSistemaTipoEntidad.TIPO_DOCUMENTO
                                                                , MapeCodigosSistemaTipoEntidad.MONEDA
                                                            };

        private static readonly string[] labels = { Enums.MapeCodigosSistemaTipoEntidad_TARJETA_CREDITO
                                                        , Enums.MapeCodigosSistemaTipoEntidad_TIPO_MEDIO_PAGO
                                                        , Enums.MapeCodigosSistemaTipoEntidad_TIPO_DOCUMENTO
                                                        , Enums.MapeCodigosSistemaTipoEntidad_MONEDA
                                                    };

        public override string[] Labels
        {
            get
            {
                // The same array instance is returned every time.
                return labels;
            }
        }

    }

}
