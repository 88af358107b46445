/*
 * Supplies the display text for the two EntidadParametroConsultaSQL values in WPF bindings. The
 * inherited converter shows Labels[(int)value] and maps a label back to its index.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class EntidadParametroConsultaSQLLabelConverter : EnumLabelConverterToString
    {
        public static readonly EntidadParametroConsultaSQL[] Values = {  EntidadParametroConsultaSQL.SUCURSAL, EntidadParametroConsultaSQL.USUARIO };

        /// <summary>
        /// Position matters: the text at index i is shown for the enum value whose integer is i,
        /// and ConvertBack returns that same i.
        /// </summary>
        private static readonly string[] labels = { EntitiesFields.Entity_Sucursal , EntitiesFields.Entity_Usuario };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
