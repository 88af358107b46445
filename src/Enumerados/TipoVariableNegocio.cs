using System;
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Es el <see cref="Enum"/> que categoriza los tipos de variables de negocio
    /// </summary>     
    public enum TipoVariableNegocio
    {
        /// <summary>
        /// TEXTO is 0 and therefore the default; FECHA is 2.
        /// </summary>
        TEXTO,
        NUMERICA,
        FECHA
    }
}
