/*
 * Confirmation dialog with Yes, No and optionally Cancel buttons; the user's choice ends up in
 * Result. The constructor picks an owner, falling back to MessageHandler.GetActiveWindow, and sets
 * the message and any non-blank button captions. It shows Cancel only for YES_NO_CANCEL and
 * presets Result to the answer for a close without a button. Each button stores its answer and
 * closes through Answer. Escape closes and leaves the preset Result. Exceptions in these handlers
 * go to HandleException with the dialog as owner.
 */
using DevExpress.Xpf.Core;
using System;
using System.Windows;
using System.Windows.Input;

namespace MileLio.Commons.Utils
{
    public partial class MessageConfirmation : DXWindow
    {
        /// <summary>
        /// La respuesta del usuario. Cerrar sin elegir (Escape) es CANCEL, o NO si no hay "Cancelar"
        /// </summary>
        public MessageConfirmationResult Result { get; private set; }

        public MessageConfirmation(String message, MessageConfirmationType type, System.Windows.Window owner, String yesButtonText = null, String noButtonText = null, String cancelButtonText = null)
        {
            if (owner == null) owner = MessageHandler.GetActiveWindow();
            // Setting Owner can throw, for instance for a window that is not shown; the error is
            // swallowed and the dialog opens without an owner.
            try
            {
                this.Owner = owner;
            }
            catch { }
            InitializeComponent();
            LblMessage.Text = message;
            // A null or blank caption keeps the button text defined in the XAML.
            if (!StringUtils.IsNullOrWhiteSpace(yesButtonText)) BtnYes.Content = yesButtonText;
            if (!StringUtils.IsNullOrWhiteSpace(noButtonText)) BtnNo.Content = noButtonText;
            if (!StringUtils.IsNullOrWhiteSpace(cancelButtonText)) BtnCancel.Content = cancelButtonText;

            bool conCancelar = type == MessageConfirmationType.YES_NO_CANCEL;
            BtnCancel.Visibility = conCancelar ? Visibility.Visible : Visibility.Collapsed;
            Result = conCancelar ? MessageConfirmationResult.CANCEL : MessageConfirmationResult.NO;
            // With focus on Yes, pressing Enter or Space accepts by default.
            BtnYes.Focus();
        }

        private void BtnYes_Click(object sender, RoutedEventArgs e)
        {
            Answer(MessageConfirmationResult.YES);
        }

        private void BtnNo_Click(object sender, RoutedEventArgs e)
        {
            Answer(MessageConfirmationResult.NO);
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Answer(MessageConfirmationResult.CANCEL);
        }

        private void Answer(MessageConfirmationResult result)
        {
            try
            {
                // Result is set before Close, so a caller reading it after ShowDialog returns sees
                // the button's answer.
                Result = result;
                this.Close();
            }
            catch (Exception ex)
            {
                ex.HandleException(this);
            }
        }

        private void Window_PreviewKeyUP(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    // Marking the event handled keeps the Escape key from routing on to the
                    // focused control as the dialog closes.
                    e.Handled = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ex.HandleException(this);
            }
        }
    }
}
