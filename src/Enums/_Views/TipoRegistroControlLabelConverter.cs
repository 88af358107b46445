/*
 * Holds the four TipoRegistroControl values and four display strings in matching positions,
 * returning the strings through the Labels override of EnumLabelConverter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{
    public class TipoRegistroControlLabelConverter : EnumLabelConverter
    {

        /// <summary>
        /// Index 3, FORMULARIO_FALTANTE, matches the last string in labels.
        /// </summary>
        public static readonly TipoRegistroControl[] Values = { TipoRegistroControl.DOCUMENTO_NORMAL, TipoRegistroControl.ANULACION_FORMUALRIO, TipoRegistroControl.REIMPRESION_FORMULARIO
                                                                , TipoRegistroControl.FORMULARIO_FALTANTE
                                                            };

        private static readonly string[] labels = { Enums.TipoRegistroControl_DOCUMENTO_NORMAL, Enums.TipoRegistroControl_ANULACION_FORMUALRIO
                                                        , Enums.TipoRegistroControl_FORMULARIO
                                                        , Enums.TipoRegistroControl_FORMULARIO_FALTANTE
                                                    };

        public override string[] Labels
        {
            get
            {
                // Returns the same static array on each call; readonly does not stop its items
                // from being replaced.
                return labels;
            }
        }

    }

}
