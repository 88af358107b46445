/*
 * Provides the PUBLICO, MAYORISTA and COSTO labels to the shared converter. ConvertBack turns one
 * of these strings back into its position, 0 to 2, returned as an int.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons
{
    public class TipoListaPreciosLabelConverter : EnumLabelConverter
    {
        public static readonly TipoListaPrecios[] Values = new TipoListaPrecios[] { TipoListaPrecios.PUBLICO, TipoListaPrecios.MAYORISTA, TipoListaPrecios.COSTO };
        private static readonly string[] labels = new string[] { Enums.TipoListaPrecios_PUBLICO, Enums.TipoListaPrecios_MAYORISTA, Enums.TipoListaPrecios_COSTO };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
