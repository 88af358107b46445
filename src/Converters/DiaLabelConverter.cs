/*
 * Supplies day-of-week labels to the shared enum converter. DayOfWeek runs from Sunday as 0 to
 * Saturday as 6, so listing the labels in that order lets Convert index them by the day's integer
 * value.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;
using System.Windows;

namespace MileLio.Commons
{
    public class DiaLabelConverter : EnumLabelConverter
    {
        public static readonly DayOfWeek[] Values = new DayOfWeek[] { DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday };
        private static readonly string[] labels = new string[] { Enums.Dia_Domingo, Enums.Dia_Lunes, Enums.Dia_Martes, Enums.Dia_Miercoles, Enums.Dia_Jueves, Enums.Dia_Viernes, Enums.Dia_Sabado };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
