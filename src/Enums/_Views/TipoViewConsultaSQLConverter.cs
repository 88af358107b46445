/*
 * Gives WPF bindings the localized names of the two SQL query views, grid and pivot grid, paired
 * with the enum values by position.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{ 
    public class TipoViewConsultaSQLConverter : EnumLabelConverter
    {

        public static readonly TipoViewConsultaSQL[] Values = { TipoViewConsultaSQL.GRID, TipoViewConsultaSQL.PIVOT_GRID};

        /// <summary>
        /// Index 0 is the grid label and index 1 the pivot grid label, matching Values.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoViewConsultaSQL_GRID, Enums.TipoViewConsultaSQL_PIVOT_GRID };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
