/*
 * Eight kinds numbered from STRING at 0 to FECHA_HASTA at 7, with LONG at 6 between the two date
 * values.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public enum TipoParametroConsultaSQL
    {
        STRING, BOOL, INT, DECIMAL,ENTIDAD,FECHA_DESDE,LONG,FECHA_HASTA
       
    }

}
