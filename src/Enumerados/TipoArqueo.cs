/*
 * Four values numbered 0 to 3: APERTURA_CAJA is 0 and so the default, and CIEGO is 3.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public enum TipoArqueo
    {
        APERTURA_CAJA,
        CIERRE_CAJA,
        VISTO,
        CIEGO
    }
}
