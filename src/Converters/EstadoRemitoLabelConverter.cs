/*
 * Supplies the seven EstadoRemito labels to the shared converter, lined up position by position
 * with Values. A new member must be added to both arrays at the index equal to its integer value;
 * otherwise Convert shows the wrong text or indexes past the end.
 */
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using System;
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons
{
    public class EstadoRemitoLabelConverter : EnumLabelConverter
    {
        public static readonly EstadoRemito[] Values = new EstadoRemito[] { EstadoRemito.NUEVO,
            EstadoRemito.CONFIRMADO, EstadoRemito.SURTIDO, EstadoRemito.ENVIADO, EstadoRemito.RECEPCIONADO_SIN_DIF,
            EstadoRemito.RECEPCIONADO_CON_DIF, EstadoRemito.RESUELTO };
        private static readonly string[] labels = new string[] { Enums.EstadoRemito_NUEVO, 
            Enums.EstadoRemito_CONFIRMADO,Enums.EstadoRemito_SURTIDO, Enums.EstadoRemito_ENVIADO, Enums.EstadoRemito_RECEPCIONADO_SIN_DIF,
            Enums.EstadoRemito_RECEPCIONADO_CON_DIF, Enums.EstadoRemito_RESUELTO
        };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
