namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Son los posibles tipos de parametros de un documento.
    /// </summary>
    public enum TipoParametro
    {
        /// <summary>
        /// El parametro es un enumerador.
        /// </summary>
        LOV,
        /// <summary>
        /// El parametro es una texto.
        /// </summary>
        TEXTO,
        /// <summary>
        /// El parametro es un entero.
        /// </summary>
        ENTERO,
        /// <summary>
        /// El parametro es un decimal.
        /// </summary>
        DECIMAL, 
        /// <summary>
        /// El parametro es un booleano
        /// </summary>
        BOOLEANO,
        /// <summary>
        /// El parametro es una entidad del negocio
        /// </summary>
        ENTIDAD
    }
}
