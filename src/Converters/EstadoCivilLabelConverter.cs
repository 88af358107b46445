/*
 * Gives the two EstadoCivil labels to the shared enum converter. Convert indexes labels by the
 * member's integer value, so labels must follow EstadoCivil's numbering, with Values paired to
 * them by position.
 */
using System;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons
{
    public class EstadoCivilLabelConverter : EnumLabelConverter
    {
        public static readonly EstadoCivil[] Values = new EstadoCivil[] { EstadoCivil.CASADO, EstadoCivil.SOLTERO };
        private static readonly string[] labels = new string[] { Enums.EstadoCivil_CASADO, Enums.EstadoCivil_SOLTERO };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
