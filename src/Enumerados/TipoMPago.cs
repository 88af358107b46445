namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Es un valor para enumerar los medios de pago del sistema
    /// </summary>
    public enum TipoMPago
    {
        /// <summary>
        /// TARJETA_FIDELIZACION is 0, so it is the default, not EFECTIVO.
        /// </summary>
        TARJETA_FIDELIZACION,
        EXTERNO,
        EFECTIVO,
        VALE,
        TARJETA,
        CHEQUE,
        
    }
}
