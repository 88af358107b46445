/*
 * Maps the five EstadoPedido members to display strings for the shared converter. Convert picks
 * labels[n] for a member whose integer is n, so reordering either array breaks both the pairing
 * with Values and the lookup.
 */
using System;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons
{
    public class EstadoPedidoLabelConverter : EnumLabelConverter
    {
        public static readonly EstadoPedido[] Values = new EstadoPedido[] { EstadoPedido.NUEVO, EstadoPedido.CONFIRMADO_SOLICITANTE, EstadoPedido.PENDIENTE, EstadoPedido.REMITIDO, EstadoPedido.CANCELADO };
        private static readonly string[] labels = new string[] { Enums.EstadoPedido_NUEVO, Enums.EstadoPedido_CONFIRMADO_SOLICITANTE, Enums.EstadoPedido_PENDIENTE, Enums.EstadoPedido_REMITIDO, Enums.EstadoPedido_CANCELADO };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
