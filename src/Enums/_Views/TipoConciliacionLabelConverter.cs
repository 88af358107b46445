/*
 * Supplies display strings for the eight TipoConciliacion values through the Labels override of
 * EnumLabelConverter. Values and labels are written in the same order, so index i of one matches
 * index i of the other.
 */
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoConciliacionLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// Eight entries: SIN_CONCILIAR at index 0, the five numbered levels at indexes 1 to 5,
        /// then the two manual kinds at 6 and 7.
        /// </summary>
        public static readonly TipoConciliacion[] Values = { TipoConciliacion.SIN_CONCILIAR
                                                            , TipoConciliacion.CONCILIACION_1
                                                            , TipoConciliacion.CONCILIACION_2
                                                            , TipoConciliacion.CONCILIACION_3
                                                            , TipoConciliacion.CONCILIACION_4
                                                            , TipoConciliacion.CONCILIACION_5
                                                            , TipoConciliacion.CONCILIACION_MANUAL
                                                            , TipoConciliacion.CONCILIACION_MANUAL_SIN_CONTRAPARTIDA
                                                            };

        /// <summary>
        /// The last string's member name is shortened to CONC_SIN_CONTRAPARTIDA, yet it still sits
        /// at index 7 beside CONCILIACION_MANUAL_SIN_CONTRAPARTIDA in Values.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoConciliacion_SIN_CONCILIAR
                                                    , Enums.TipoConciliacion_CONCILIACION_1
                                                    , Enums.TipoConciliacion_CONCILIACION_2
                                                    , Enums.TipoConciliacion_CONCILIACION_3
                                                    , Enums.TipoConciliacion_CONCILIACION_4
                                                    , Enums.TipoConciliacion_CONCILIACION_5
                                                    , Enums.TipoConciliacion_CONCILIACION_MANUAL
                                                    , Enums.TipoConciliacion_CONC_SIN_CONTRAPARTIDA
                                                    };

        public override string[] Labels
        {
            get
            {
                // Hands back the shared static array, not a copy.
                return labels;
            }
        }

    }

}
