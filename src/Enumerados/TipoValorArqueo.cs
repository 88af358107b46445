/*
 * TIPO_MEDIO_PAGO is 0 and so the default, COMPROBANTES_ENTRADA is 1 and COMPROBANTES_SALIDA is 2.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public enum TipoValorArqueo
    {
        TIPO_MEDIO_PAGO,
        COMPROBANTES_ENTRADA,
        COMPROBANTES_SALIDA

    }
}
