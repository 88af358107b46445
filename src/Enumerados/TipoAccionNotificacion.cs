using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Es un valor para enumerar las acciones que corresponden a las notificaciones en el Workflow
    /// </summary>
    public enum TipoAccionNotificacion
    {
        /// <summary>
        /// ASIGNACION is 0; new actions belong at the end to keep existing numbers.
        /// </summary>
        ASIGNACION,
        CERRADO,
        DESASIGACION,
        REAPERTURA,
        PROCESAMIENTO,
        MODIFICACION
        
    }
}
