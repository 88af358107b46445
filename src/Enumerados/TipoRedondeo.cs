/*
 * Ten rounding steps numbered from NINGUNO at 0 to ENTERO_ANTERIOR at 9, so NINGUNO is the
 * default.
 */
using System.Windows.Controls;

namespace MileLio.Commons.Utils
{
    public enum TipoRedondeo
    {
        NINGUNO, CENTECIMAS, MEDIAS_DECIMAS, DECIMAS, CUARTOS, MEDIOS_ENTEROS, ENTEROS, DECENAS, CENTENAS, ENTERO_ANTERIOR
    }
}
