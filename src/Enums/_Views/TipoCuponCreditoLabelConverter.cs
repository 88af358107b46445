/*
 * Lists the four TipoCuponCredito values with their display strings and returns the strings
 * through the Labels override required by EnumLabelConverter.
 */
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoCuponCreditoLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// Each entry's position is the index of its text in labels: ONLINE 0, OFFLINE 1, MANUAL 2,
        /// SISTEMA_EXTERNO 3.
        /// </summary>
        public static readonly TipoCuponCredito[] Values = { TipoCuponCredito.ONLINE
                                                            , TipoCuponCredito.OFFLINE
                                                            , TipoCuponCredito.MANUAL
                                                            , TipoCuponCredito.SISTEMA_EXTERNO
                                                            };

        private static readonly string[] labels = { Enums.TipoCuponCredito_ONLINE
                                                    , Enums.TipoCuponCredito_OFFLINE
                                                    , Enums.TipoCuponCredito_MANUAL
                                                    , Enums.TipoCuponCredito_SISTEMA_EXTERNO
                                                    };

        public override string[] Labels
        {
            get
            {
                // Every call returns the same array object, so a change made to its elements by
                // one caller is seen by every other caller.
                return labels;
            }
        }

    }

}
