/*
 * Gives EnumLabelConverter the display strings for ConfigCodBarraTipoRelleno through the Labels
 * override, and exposes the ordered list of values those strings belong to.
 */
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class ConfigCodBarraTipoRellenoLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// Public and static, so every user shares this one array; readonly keeps the field from
        /// being replaced but not its elements from being overwritten.
        /// </summary>
        public static readonly ConfigCodBarraTipoRelleno[] Values = { ConfigCodBarraTipoRelleno.NO_RELLENAR
                                                                , ConfigCodBarraTipoRelleno.RELLENAR_DELANTE
                                                                , ConfigCodBarraTipoRelleno.RELLENAR_FINAL
                                                            };

        private static readonly string[] labels = { Enums.ConfigCodBarraTipoRelleno_NO_RELLENAR
                                                        , Enums.ConfigCodBarraTipoRelleno_RELLENAR_DELANTE
                                                        , Enums.ConfigCodBarraTipoRelleno_RELLENAR_FINAL
                                                    };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
