/*
 * PUBLICO is 0 and so the default, MAYORISTA is 1 and COSTO is 2.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;


namespace MileLio.Commons.Utils
{
    public enum TipoListaPrecios
    {
        PUBLICO,
        MAYORISTA,
        COSTO
    }

}
