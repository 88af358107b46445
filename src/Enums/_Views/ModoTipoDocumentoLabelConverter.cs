/*
 * Pairs each ModoTipoDocumento value with its localized label, so a WPF binding or combo box can
 * show the text instead of the raw enum name.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{  
    public class ModoTipoDocumentoLabelConverter : EnumLabelConverter
    {
        public static readonly ModoTipoDocumento[] Values = { ModoTipoDocumento.NORMAL, ModoTipoDocumento.FISCAL, ModoTipoDocumento.MANUAL};

        /// <summary>
        /// Kept in the same order as Values, so each label sits at the same position as the value
        /// it names.
        /// </summary>
        private static readonly string[] labels = { Enums.ModoTipoDocumento_NORMAL, Enums.ModoTipoDocumento_FISCAL, Enums.ModoTipoDocumento_MANUAL };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
