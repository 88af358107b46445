/*
 * Supplies six TipoAccionNotificacion labels to the shared converter, paired position by position
 * with Values from ASIGNACION to MODIFICACION. Convert reads labels by the member's integer value,
 * so both arrays must follow the enum's numbering. A member whose integer is 6 or more falls
 * outside labels.
 */
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using System;
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons
{
    public class TipoAccionNotificacionLabelConverter : EnumLabelConverter
    {
        public static readonly TipoAccionNotificacion[] Values = new TipoAccionNotificacion[] { TipoAccionNotificacion.ASIGNACION,
            TipoAccionNotificacion.CERRADO,TipoAccionNotificacion.DESASIGACION, TipoAccionNotificacion.REAPERTURA,TipoAccionNotificacion.PROCESAMIENTO, TipoAccionNotificacion.MODIFICACION};
        private static readonly string[] labels = new string[] { Enums.TipoAccionNotificacion_ASIGNACION, 
            Enums.TipoAccionNotificacion_CERRADO, Enums.TipoAccionNotificacion_DESASIGACION, Enums.TipoAccionNotificacion_REAPERTURA, Enums.TipoAccionNotificacion_PROCESAMIENTO, Enums.TipoAccionNotificacion_MODIFICACION
        };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
