using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Members are numbered 0–4 in declaration order, CATEGORIA to TEMPORADA; inserting one shifts
    /// the number of every member after it.
    /// </summary>
    public enum TipoItemCodigo
    {
        /// <summary>
        /// Indica que el item corresponde a la categoria
        /// </summary>
        CATEGORIA, 
        /// <summary>
        /// Indica que el item corresponde al talle
        /// </summary>
        TALLE, 
        /// <summary>
        /// Indica que el item corresponde a la calidad
        /// </summary>
        CALIDAD, 
        /// <summary>
        /// Indica que el item corresponde al codigo de producto
        /// </summary>
        CODIGO_PRODUCTO,
        /// <summary>
        /// Indica que el item corresponde a la temporada
        /// </summary>
        TEMPORADA
    }
}
