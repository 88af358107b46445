/*
 * Decides which target receives each TipoNotificacion kind and supplies display labels for those
 * kinds to the shared enum converter. GetNotificationType maps each kind to one of three targets
 * through a switch and throws for a kind with no case. A new TipoNotificacion member therefore
 * needs a case there as well as entries in Values and labels.
 */
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using System;
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Exceptions;

namespace MileLio.Commons
{
    public static class TipoNotificacionHelper
    {
        /// <summary>
        /// The three targets have explicit values 0 to 2, so their integers stay fixed even if the
        /// members are reordered.
        /// </summary>
        public enum TipoNotificacionDestinoType
        {
            OnlyManager = 0,
            OnlySales = 1,
            BothApps = 2,
        }
        /// <summary>
        /// Of the ten kinds handled, three go to OnlySales, three to OnlyManager and four to
        /// BothApps. Each case returns directly, so there is no fall-through.
        /// </summary>
        public static TipoNotificacionDestinoType GetNotificationType(TipoNotificacion tipo)
        {
            switch (tipo)
            {
                case TipoNotificacion.ENTREGAR_REMITO:
                    return TipoNotificacionDestinoType.OnlySales;
                case TipoNotificacion.ENVIAR_REMITO:
                    return TipoNotificacionDestinoType.OnlySales;
                case TipoNotificacion.MENSAJE:
                    return TipoNotificacionDestinoType.BothApps;
                case TipoNotificacion.PEDIDO:
                    return TipoNotificacionDestinoType.BothApps;
                case TipoNotificacion.RECEP_REMITO:
                    return TipoNotificacionDestinoType.OnlySales;                    
                case TipoNotificacion.RESOLVER_DIF_REMITO:
                    return TipoNotificacionDestinoType.OnlyManager;
                case TipoNotificacion.DIF_APERTURA_CIERRE_CAJA:
                    return TipoNotificacionDestinoType.OnlyManager;
                case TipoNotificacion.AUDITORIA_HOLD:
                    return TipoNotificacionDestinoType.OnlyManager;
                case TipoNotificacion.DIF_REMITO_RESULTAS:
                    return TipoNotificacionDestinoType.BothApps;
                case TipoNotificacion.VER_REMITO:
                    return TipoNotificacionDestinoType.BothApps;
                default:
                    // Reached for any kind without a case, including an integer cast to
                    // TipoNotificacion that names no member. The message then shows the kind's
                    // name or its number.
                    throw new ErrorDeProgramacionException("No está el case en el switch de TipoNotificacionDestinoType.GetNotificationType para el tipo "+tipo);
            }            
        }
    }

    public class TipoNotificacionLabelConverter : EnumLabelConverter
    {
        /// <summary>
        /// Ten kinds, in the same order as labels. Convert indexes labels by each kind's integer
        /// value, so this order must follow the enum's numbering.
        /// </summary>
        public static readonly TipoNotificacion[] Values = new TipoNotificacion[] { TipoNotificacion.MENSAJE, TipoNotificacion.PEDIDO, 
           TipoNotificacion.RECEP_REMITO, TipoNotificacion.RESOLVER_DIF_REMITO, TipoNotificacion.ENTREGAR_REMITO, TipoNotificacion.ENVIAR_REMITO ,
            TipoNotificacion.DIF_APERTURA_CIERRE_CAJA, TipoNotificacion.AUDITORIA_HOLD, TipoNotificacion.DIF_REMITO_RESULTAS, TipoNotificacion.VER_REMITO
        };
        private static readonly string[] labels = new string[] { Enums.TipoNotificacion_MENSAJE, 
            Enums.TipoNotificacion_PEDIDO,Enums.TipoNotificacion_RECEP_REMITO, Enums.TipoNotificacion_RESOLVER_DIF_REMITO, Enums.TipoNotificacion_ENTREGAR_REMITO, Enums.TipoNotificacion_ENVIAR_REMITO,
            Enums.TipoNotificacion_DIF_APERTURA_CIERRE_CAJA, Enums.TipoNotificacion_AUDITORIA_HOLD, Enums.TipoNotificacion_DIF_REMITO_RESULTAS, Enums.TipoNotificacion_VER_REMITO
        };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
