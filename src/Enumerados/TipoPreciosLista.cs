using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Se usa para inticar si una lista contiene precios comunes
    /// o porcentajes de regadillo para aplicar sobre el precio comun
    /// </summary>
    public enum TipoPreciosLista
    {
        /// <summary>
        /// Indica si la lista define precios comunes (precios por item)
        /// </summary>
        COMUN,
        /// <summary>
        /// Indica si la lista define porcentajes de regadillo (porcentajes por item)
        /// </summary>
        PORCENTAJE
    }
}
