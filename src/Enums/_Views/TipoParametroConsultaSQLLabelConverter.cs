/*
 * Pairs the eight TipoParametroConsultaSQL values with display strings, returning the strings
 * through the Labels override of EnumLabelConverter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class TipoParametroConsultaSQLLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// LONG sits at index 6, between FECHA_DESDE at 5 and FECHA_HASTA at 7, and labels follows
        /// the same order; adding a value means adding its string at the same index.
        /// </summary>
        public static readonly TipoParametroConsultaSQL[] Values = {  TipoParametroConsultaSQL.STRING, TipoParametroConsultaSQL.BOOL, TipoParametroConsultaSQL.INT, TipoParametroConsultaSQL.DECIMAL, TipoParametroConsultaSQL.ENTIDAD, TipoParametroConsultaSQL.FECHA_DESDE, TipoParametroConsultaSQL.LONG , TipoParametroConsultaSQL.FECHA_HASTA };

        private static readonly string[] labels = { Enums.TipoParametroConsultaSQL_STRING, Enums.TipoParametroConsultaSQL_BOOL , Enums.TipoParametroConsultaSQL_INT, Enums.TipoParametroConsultaSQL_DECIMAL, Enums.TipoParametroConsultaSQL_ENTIDAD, Enums.TipoParametroConsultaSQL_FECHA_DESDE  , Enums.TipoParametroConsultaSQL_LONG , Enums.TipoParametroConsultaSQL_FECHA_HASTA };

        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
