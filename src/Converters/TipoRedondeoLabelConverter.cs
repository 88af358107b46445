/*
 * Provides labels for the ten TipoRedondeo members, from NINGUNO to ENTERO_ANTERIOR, to the shared
 * converter. Values and labels are paired position by position. Convert reads labels by the
 * member's integer value, so both arrays must follow the enum's numbering, and the valid integers
 * run 0 to 9.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons
{
    public class TipoRedondeoLabelConverter : EnumLabelConverter
    {
        public static readonly TipoRedondeo[] Values = new TipoRedondeo[] { TipoRedondeo.NINGUNO, TipoRedondeo.CENTECIMAS, TipoRedondeo.MEDIAS_DECIMAS, TipoRedondeo.DECIMAS,
        TipoRedondeo.CUARTOS, TipoRedondeo.MEDIOS_ENTEROS, TipoRedondeo.ENTEROS, TipoRedondeo.DECENAS, TipoRedondeo.CENTENAS, TipoRedondeo.ENTERO_ANTERIOR};
        private static readonly string[] labels = new string[] { Enums.TipoRedondeo_NINGUNO, Enums.TipoRedondeo_CENTECIMAS, Enums.TipoRedondeo_MEDIAS_DECIMAS, Enums.TipoRedondeo_DECIMAS, 
            Enums.TipoRedondeo_CUARTOS,Enums.TipoRedondeo_MEDIOS_ENTEROS, Enums.TipoRedondeo_ENTEROS,Enums.TipoRedondeo_DECENAS, Enums.TipoRedondeo_CENTENAS,Enums.TipoRedondeo_ENTERO_ANTERIOR };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
