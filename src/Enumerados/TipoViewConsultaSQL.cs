/*
 * GRID is 0 and so the default, and PIVOT_GRID is 1.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public enum TipoViewConsultaSQL
    {
        GRID, PIVOT_GRID
    }
}
