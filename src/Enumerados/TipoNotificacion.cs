using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Es un valor para enumerar los tipos de notificacion del sistema
    /// </summary>
    public enum TipoNotificacion
    {
        /// <summary>
        /// Indica que es un mensaje que no esta asociado con otro objeto del sistema
        /// </summary>
        MENSAJE,
        /// <summary>
        /// Indica que el mensaje esta asiciados con un pedido
        /// </summary>
        PEDIDO, 
        /// <summary>
        /// RECEP_REMITO is 2, following MENSAJE at 0 and PEDIDO at 1 in declaration order.
        /// </summary>
        RECEP_REMITO,
        /// <summary>
        /// RESOLVER_DIF_REMITO is 3; every later member through VER_REMITO at 9 depends on this
        /// order, so inserting a value here renumbers all of them.
        /// </summary>
        RESOLVER_DIF_REMITO, 
        /// <summary>
        /// indica que el mensaje esta vinculado a una requer de entregar remito
        /// </summary>
        ENTREGAR_REMITO,
        /// <summary>
	    /// indica que el mensaje esta vinculado a una requer de enviar remito
	    /// </summary>
        ENVIAR_REMITO,
        /// <summary>
	    /// indica que el mensaje esta vinculado a una diferencia por no concordar las aperturas y cierres de caja en una fecha en concreto
	    /// </summary>
        DIF_APERTURA_CIERRE_CAJA,
        /// <summary>
	    /// indica que el mensaje esta vinculado a uno de los problemas en remitos creados por los 3 conceptos de un mismo remito
	    /// </summary>
        AUDITORIA_HOLD,
        /// <summary>
	    /// indica que el mensaje esta vinculado a uno de los problemas en remitos resultantes de una repartición de un mismo remito
	    /// </summary>
        DIF_REMITO_RESULTAS,
        /// <summary>
	    /// invita al lector de este mensaje a ver el remito asociado 
	    /// </summary>
        VER_REMITO
    }
}
