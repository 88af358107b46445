/*
 * Maps the four EstadoAuditoria values to display text for EnumLabelConverter; Values and labels
 * are written in the same order so each index names one state.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    public class EstadoAuditoriaLabelConverter : EnumLabelConverter
    {
        public static readonly EstadoAuditoria[] Values = { EstadoAuditoria.OK, EstadoAuditoria.PENDIENTE_AUDITAR, EstadoAuditoria.AUDITADO, EstadoAuditoria.PENDIENTE_CON_DIF};

        private static readonly string[] labels = { Enums.EstadoAuditoria_OK, Enums.EstadoAuditoria_PENDIENTE_AUDITAR, Enums.EstadoAuditoria_AUDITADO, Enums.EstadoAuditoria_PENDIENTE_CON_DIF};

        public override string[] Labels
        {
            get
            {
                // Returns the shared static array itself, not a copy.
                return labels;
            }
        }

    }

}
