using System;
using System.Windows;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.Utils
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Lleva al usuario una excepción que capturó una ventana. La registra en el log; una BusinessException muestra su mensaje,
        /// cualquier otra abre el ExceptionMessageBox. Si el usuario elige "Cerrar", se cierra el caso de uso o el programa.
        /// </summary>
        public static void HandleException(this Exception ex, Window owner)
        {
            LogHelper.LogUnhandledException(ex);

            // Business exceptions only show their message, with no option to close anything.
            if (ex is BusinessException)
            {
                MessageHandler.ShowErrorMessage(owner, ex.Message);
                return;
            }

            ICasoUsoWindow casoUsoWindow = owner as ICasoUsoWindow;
            // A 17-digit timestamp to the millisecond serves as the error ID.
            string errorID = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // The last argument tells the box whether closing just the use case is possible, which
            // holds only when the owner is an ICasoUsoWindow.
            ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox(ex.ToString(), errorID, casoUsoWindow != null);

            if (exceptionMessageBox.ShowWindowDialog(null) == true)
            {
                // Closing only the use case needs casoUsoWindow. Otherwise the whole application
                // shuts down.
                if (exceptionMessageBox.CloseJustCasoUso)
                    casoUsoWindow.CloseCasoUsoOnError();
                else
                    Application.Current.Shutdown();
            }
        }
    }
}
