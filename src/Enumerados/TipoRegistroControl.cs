/*
 * Four record kinds numbered 0 to 3, so DOCUMENTO_NORMAL at 0 is the default value.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public enum TipoRegistroControl
    {
        DOCUMENTO_NORMAL,ANULACION_FORMUALRIO,REIMPRESION_FORMULARIO,FORMULARIO_FALTANTE
    }

    
}
