/*
 * Two calculation kinds: RESERVA is 0 and so the default, and TOPE is 1.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public enum TipoCalculoCuotaVendedores
    {
        RESERVA,
        TOPE
    }
}
