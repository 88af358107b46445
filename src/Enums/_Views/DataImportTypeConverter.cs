/*
 * Pairs the five DataImportType values with their display strings, handing the strings to
 * EnumLabelConverter through Labels.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{
    public class DataImportTypeConverter : EnumLabelConverter
    {

        public static readonly DataImportType[] Values = { DataImportType.INVENTARIO, DataImportType.REMITO_LINEAS, DataImportType.PEDIDO, DataImportType.REMITO_COMPLETO, DataImportType.IMPORT_PRODUCTOS };

        /// <summary>
        /// Kept in the same order as Values: the fourth entry, REMITO_COMPLETO, sits at index 3 in
        /// both arrays.
        /// </summary>
        private static readonly string[] labels = { Enums.DataImportType_INVENTARIO, Enums.DataImportType_REMITO_LINEAS, Enums.DataImportType_PEDIDO, Enums.DataImportType_REMITO_COMPLETO, Enums.DataImportType_IMPORT_PRODUCTOS };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
