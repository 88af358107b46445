namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Es un valor para enumerar los modos de impresion del sistema
    /// </summary>
    public enum ModoImpresion
    {
        /// <summary>
        /// IMPRIME is 0, so an unset print mode reads as IMPRIME.
        /// </summary>
        IMPRIME,
        NO_IMPRIME,
        IMPRIME_EN_FACTURA
        
    }
}
