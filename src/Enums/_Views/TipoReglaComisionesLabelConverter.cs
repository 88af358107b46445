/*
 * Lists the four TipoReglaComision values with display strings and returns the strings through the
 * Labels override of EnumLabelConverter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{
    public class TipoReglaComisionesLabelConverter : EnumLabelConverter
    {

        public static readonly TipoReglaComision[] Values = { TipoReglaComision.FACTURA_VENDEDOR, TipoReglaComision.MES_VENDEDOR,  TipoReglaComision.FACTURA_ENCARGADO, TipoReglaComision.MES_ENCARGADO };

        /// <summary>
        /// FACTURA_VENDEDOR is at 0, MES_VENDEDOR at 1, FACTURA_ENCARGADO at 2 and MES_ENCARGADO at
        /// 3, matching Values.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoRegla_FACTURA_VENDEDOR, Enums.TipoRegla_MES_VENDEDOR, Enums.TipoRegla_FACTURA_ENCARGADO, Enums.TipoRegla_MES_ENCARGADO };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
