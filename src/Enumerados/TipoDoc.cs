namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Es un valor para enumerar los diferentes documentos del sistema
    /// </summary>
    public enum TipoDoc
    {
        /// <summary>
        /// FACTURA is 0 and HOJA_RUTA is 4, following declaration order.
        /// </summary>
        FACTURA,
        REMITO,
        VALE,
        PEDIDO,
        HOJA_RUTA
    }
}
