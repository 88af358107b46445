namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Es un valor para enumerar los modos de tipo de documento del sistema
    /// </summary>
    public enum ModoTipoDocumento
    {
        /// <summary>
        /// NORMAL is 0, so an unset document mode reads as NORMAL, not FISCAL.
        /// </summary>
        NORMAL,
        FISCAL,
        MANUAL       
    }
}
