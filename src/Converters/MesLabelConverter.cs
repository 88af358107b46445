/*
 * Lists the twelve month labels, ENERO through DICIEMBRE, for the shared converter. Convert
 * indexes labels by the Mes member's integer value, so the array must follow those values.
 * ConvertBack returns a position from 0 to 11.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;
using System.Windows.Controls;
using System.Windows;

namespace MileLio.Commons
{
    public class MesLabelConverter : EnumLabelConverter
    {
        public static readonly Mes[] Values = new Mes[] { Mes.ENERO, Mes.FEBRERO, Mes.MARZO, Mes.ABRIL, Mes.MAYO, Mes.JUNIO, Mes.JULIO, Mes.AGOSTO, Mes.SETIEMBRE, Mes.OCTUBRE, Mes.NOVIEMBRE, Mes.DICIEMBRE };
        private static readonly string[] labels = new string[] { Enums.Mes_ENERO, Enums.Mes_FEBRERO, Enums.Mes_MARZO, Enums.Mes_ABRIL, Enums.Mes_MAYO, Enums.Mes_JUNIO, Enums.Mes_JULIO, Enums.Mes_AGOSTO, Enums.Mes_SETIEMBRE, Enums.Mes_OCTUBRE, Enums.Mes_NOVIEMBRE, Enums.Mes_DICIEMBRE };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
