/*
 * Provides labels for the six EstadoNotificacion members to the shared converter. Values and
 * labels are paired by position from ACEPTADA to RECHAZADA. Because Convert reads labels by the
 * enum's integer value, that order must also match the enum's numeric values.
 */
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using System;
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons
{
    public class EstadoNotificacionLabelConverter : EnumLabelConverter
    {
        public static readonly EstadoNotificacion[] Values = new EstadoNotificacion[] { EstadoNotificacion.ACEPTADA,
            EstadoNotificacion.CERRADA,EstadoNotificacion.REABIERTA, EstadoNotificacion.ENVIADA,EstadoNotificacion.NUEVA,EstadoNotificacion.RECHAZADA};
        private static readonly string[] labels = new string[] { Enums.EstadoNotificacion_ACEPTADA, 
            Enums.EstadoNotificacion_CERRADA,Enums.EstadoNotificacion_REABIERTA, Enums.EstadoNotificacion_ENVIADA, Enums.EstadoNotificacion_NUEVA,
            Enums.EstadoNotificacion_RECHAZADA
        };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
