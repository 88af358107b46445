/*
 * Supplies the BAJA, MEDIA and ALTA labels to the shared converter. ConvertBack of a matching
 * label returns its position, 0 to 2, as an int rather than a Prioridad.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;
using System.Windows.Controls;
using System.Windows;

namespace MileLio.Commons
{
    public class PrioridadLabelConverter : EnumLabelConverter
    {
        public static readonly Prioridad[] Values = new Prioridad[] { Prioridad.BAJA, Prioridad.MEDIA, Prioridad.ALTA };
        private static readonly string[] labels = new string[] { Enums.Prioridad_BAJA, Enums.Prioridad_MEDIA, Enums.Prioridad_ALTA };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
