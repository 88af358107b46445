using System.Windows;
using MileLio.Commons.Utils;


namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// A class implementing this and ICasoUsoWindow satisfies both with one public
    /// CloseCasoUsoOnError.
    /// </summary>
    public interface ICasoUso
    {
        bool IsPopup { get;}
        /// <summary>
        /// Libera los recursos usados por el Caso de Uso.
        /// </summary>
        void CloseCasoUsoOnError();
    }
}
