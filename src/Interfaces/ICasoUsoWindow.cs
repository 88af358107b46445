/*
 * Declares only CloseCasoUsoOnError, the same method ICasoUso carries besides IsPopup.
 */
using System.Windows;
using MileLio.Commons.Utils;


namespace MileLio.Commons.Interfaces
{
    public interface ICasoUsoWindow
    {

        void CloseCasoUsoOnError();
    }
}
