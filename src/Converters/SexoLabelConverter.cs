/*
 * Provides the MASCULINO and FEMENINO labels to the shared converter. They are ordered to match
 * Values position by position, and Convert reads them through the Sexo integer value.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;
using System.Windows.Controls;
using System.Windows;

namespace MileLio.Commons
{
    public class SexoLabelConverter : EnumLabelConverter
    {
        public static readonly Sexo[] Values = new Sexo[] { Sexo.MASCULINO, Sexo.FEMENINO };
        private static readonly string[] labels = new string[] { Enums.Sexo_MASCULINO, Enums.Sexo_FEMENINO };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
