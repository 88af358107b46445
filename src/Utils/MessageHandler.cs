/*
 * Shows the application's message dialogs: information, error and critical error notices, yes/no
 * and yes/no/cancel confirmations, and delete confirmations built from resource templates. The
 * public showing methods resolve a null owner through GetActiveWindow and turn the two-character
 * sequences \r and \n into real line breaks with ReplaceNewLine. They then hand off to
 * ShowMessageOK or ShowMessageConfirmation. These two helpers build a MessageOK or
 * MessageConfirmation window and call ShowWindowDialog, either with the caller's WaitCursorHelper
 * or with a temporary one over the main window that is disposed afterwards. The class holds no
 * mutable state, so the calls can come in any order.
 */
#region Using Directives

using System;
using System.Windows;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;


#endregion

namespace MileLio.Commons.Utils
{
    public static class MessageHandler
    {
        const string prefix = "MileLio - ";
        /// <summary>
        /// Muestra un mensaje
        /// </summary>
        private static MessageBoxResult Show(Window owner, string msg, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult result)
        {
            // Applies the same owner fallback and escape conversion as the public methods before
            // handing off to the standard WPF MessageBox.
            if (owner == null)
                owner = GetActiveWindow();
            msg = ReplaceNewLine(msg);

            // Returns the button the user chose; result is passed as the box's default result.
            return MessageBox.Show(owner, msg, caption, button, icon, result);
        }

        /// <summary>
        /// Muestra un mensaje
        /// </summary>
        public static void ShowInformationMessage(Window owner, string msg, WaitCursorHelper waitCursor)
        {
            // A caller may pass a null owner and raw resource text; both are normalized here
            // before the dialog is built.
            if (owner == null)
                owner = GetActiveWindow();
            msg = ReplaceNewLine(msg);

            // Information and error notices share the same dialog and differ only in the
            // MessageOKType passed.
            ShowMessageOK(owner, msg, waitCursor, MessageOKType.INFORMATION);
        }

        /// <summary>
        /// Muestra un mensaje y pide confimacion. Retorna true si el usuario dice que si
        /// </summary>
        public static bool ShowConfirmationMessage(Window owner, string msg, WaitCursorHelper waitCursor, string yesButtonText = null, string noButtonText = null)
        {
            if (owner == null)
                owner = GetActiveWindow();
            msg = ReplaceNewLine(msg);

            MessageConfirmationResult result = ShowMessageConfirmation(owner, msg, waitCursor, MessageConfirmationType.YES_NO, yesButtonText, noButtonText);
            // Only YES maps to true; NO or any other result of the dialog gives false.
            return result == MessageConfirmationResult.YES;
        }

        /// <summary>
        /// Muestra un mensaje de error
        /// </summary>
        public static void ShowErrorMessage(Window owner, string msg, WaitCursorHelper waitCursor = null, string additionalInfo = null)
        {
            if (owner == null)
                owner = GetActiveWindow();
            msg = ReplaceNewLine(msg);

            // additionalInfo may be null and is forwarded unchanged to the dialog.
            ShowMessageOK(owner, msg, waitCursor, MessageOKType.ERROR, additionalInfo);
        }

        /// <summary>
        /// Muestra un mensaje y pide confimacion. Retorna SI, NO o CANCELAR
        /// </summary>
        public static MessageConfirmationResult ShowConfirmationMessageCancel(Window owner, string msg, WaitCursorHelper waitCursor, string yesButtonText = null, string noButtonText = null, string cancelButtonText = null)
        {
            if (owner == null)
                owner = GetActiveWindow();
            msg = ReplaceNewLine(msg);

            // Returns the three-valued result untouched, so the caller can tell Cancel apart from
            // No.
            return ShowMessageConfirmation(owner, msg, waitCursor, MessageConfirmationType.YES_NO_CANCEL, yesButtonText, noButtonText, cancelButtonText);
        }

        /// <summary>
        /// Muestra un mensaje crítico
        /// </summary>
        public static void ShowCriticalErrorMessage(Window owner, string msg, WaitCursorHelper waitCursor, string additionalInfo)
        {
            if (owner == null)
                owner = GetActiveWindow();
            msg = ReplaceNewLine(msg);
            // Same path as ShowErrorMessage, but with CRITICAL_ERROR and a required additionalInfo
            // parameter.
            ShowMessageOK(owner, msg, waitCursor, MessageOKType.CRITICAL_ERROR, additionalInfo);
        }

        /// <summary>
        /// Muestra un mensaje de confirmación de eliminación de un ISTEntity
        /// </summary>
        public static bool ShowConfirmDeleteMessage(Window owner, ISTEntity entity, WaitCursorHelper waitCursor)
        {
            // entity.GetType().Name is a string, so the string overload of GetEntytyDisplayName
            // runs. For example, an instance of class Sucursal is looked up as Entity_Sucursal. A
            // null entity throws from GetType before any dialog opens. The owner is resolved
            // later, inside ShowConfirmationMessage.
            string msg = StringUtils.FormatString(Messages.Confirmation_Delete, ResourceHelper.GetEntytyDisplayName(entity.GetType().Name), entity.ToString());
            return ShowConfirmationMessage(owner, msg, waitCursor, null, null);
        }
        /// <summary>
        /// Muestra un mensaje de confirmación de eliminación de varios ISTEntity
        /// </summary>
        public static bool ShowConfirmDeleteMessage(Window owner, Type entityType, WaitCursorHelper waitCursor)
        {
            // For several entities, only the type's display name fills the template; no instance
            // text is added.
            string msg = StringUtils.FormatString(Messages.EntitySelection_Confirmation_Delete, ResourceHelper.GetEntytyDisplayName(entityType.Name));

            return ShowConfirmationMessage(owner, msg, waitCursor, null, null);
        }

        /// <summary>
        /// Picks the window that should own a dialog, falling back to the main window.
        /// </summary>
        public static Window GetActiveWindow()
        {
            // With no running WPF Application there is no window to return, so the result is null.
            if (Application.Current == null)
                return null;
            // Any exception raised while walking the window collection is swallowed, and control
            // falls through to the main window.
            try
            {
                //Busca la ventana activa
                foreach (Window window in Application.Current.Windows)
                {
                    // The first active window in Application.Current.Windows is returned.
                    if (window.IsActive)
                        return window;
                }
            }
            catch 
            { }
            // Reached when no window is active or enumeration failed; MainWindow itself may be
            // null.
            return Application.Current.MainWindow;
        }

        /// <summary>
        /// Converts text that holds a backslash followed by r or n into real CR and LF characters.
        /// For example, Linea1\nLinea2 typed literally becomes two lines. A null msg throws from
        /// Replace.
        /// </summary>
        static string ReplaceNewLine(string msg)
        {
            msg = msg.Replace(@"\r", "\r");
            msg = msg.Replace(@"\n", "\n");
            return msg;
        }

        private static void ShowMessageOK(Window owner, string msg, WaitCursorHelper waitCursor, MessageOKType tipoMensaje, string additionalInfo = null)
        {
            // With no helper supplied, a temporary WaitCursorHelper over
            // Application.Current.MainWindow is created. The using block disposes it once
            // ShowWindowDialog returns.
            if (waitCursor == null)
            {
                using (WaitCursorHelper waitHelper = new WaitCursorHelper(Application.Current.MainWindow))
                {
                    MessageOK msgOK = new MessageOK(msg, additionalInfo, tipoMensaje, owner);
                    msgOK.ShowWindowDialog(waitHelper);
                }
            }
            else
            {
                MessageOK msgOK = new MessageOK(msg, additionalInfo, tipoMensaje, owner);
                msgOK.ShowWindowDialog(waitCursor);
            }
        }

        private static MessageConfirmationResult ShowMessageConfirmation(Window owner, string msg, WaitCursorHelper waitCursor, MessageConfirmationType confirmationType, string yesButtonText = null, string noButtonText = null, string cancelButtonText = null)
        {
            // The dialog is built once, before the branch, so both paths show the same instance.
            // Null button texts are passed through as they are.
            MessageConfirmation msgConfirmation = new MessageConfirmation(msg, confirmationType, owner, yesButtonText, noButtonText, cancelButtonText);
            if (waitCursor == null)
            {
                using (WaitCursorHelper waitHelper = new WaitCursorHelper(Application.Current.MainWindow))
                {
                    msgConfirmation.ShowWindowDialog(waitHelper);
                    // Result is read only after ShowWindowDialog has returned, and the value is
                    // returned from inside the using block.
                    return msgConfirmation.Result;
                }
            }
            else
            {
                msgConfirmation.ShowWindowDialog(waitCursor);
                return msgConfirmation.Result;
            }
        }
    }
}
