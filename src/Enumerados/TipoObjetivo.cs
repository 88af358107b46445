using System;
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Es el <see cref="Enum"/> que categoriza los objetivos para vendedores y encargados.
    /// </summary>    
    public enum TipoObjetivo
    {
        /// <summary>
        /// MENSUAL is 0 and therefore the default; PERIODO is 1.
        /// </summary>
        MENSUAL,
        PERIODO
    }
}
