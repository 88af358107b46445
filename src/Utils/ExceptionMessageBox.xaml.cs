/*
 * Error dialog that shows an exception message and ID and emails a report to support. The report
 * is sent at most once per successful send: an explicit user send with comments, the close button,
 * or window closing all go through SendMail and share the MailSent flag. Closing can also report
 * whether only the current use case should end (CloseJustCasoUso). The continue button only closes
 * the dialog on development or testing machines.
 */
using System;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using MileLio.Commons.Properties;
using System.Windows;

namespace MileLio.Commons.Utils
{
    public partial class ExceptionMessageBox : DevExpress.Xpf.Core.DXWindow
    {
        private const bool showContinuarOnProd = true;
        public string Message { get; set; }
        public string ErrorID { get; set; }
        /// <summary>
        /// Set true only after SendMail succeeds. It stops the close paths from sending a second
        /// report, and after a failed send it lets the next close try again.
        /// </summary>
        private bool MailSent;

        private bool canCloseJustCasoUso;

        /// <summary>
        /// se cierra solo el caso de uso. 
        /// Los que lo invoquen deberan fijarse si ademas el DialogResult es diferente de null:
        /// </summary>
        public bool CloseJustCasoUso { get; private set; }

        public ExceptionMessageBox(string message, string errorID, bool canCloseJustCasoUso, bool showContainer = true, string title = null)
            : base()
        {
            this.Message = message;
            this.ErrorID = errorID;
            this.canCloseJustCasoUso = canCloseJustCasoUso;
            InitializeComponent();
            // Binding to itself lets the XAML read Message and ErrorID directly.
            this.DataContext = this;
            TxtComentarios.Text = "";
            // A null or whitespace title falls back to "ERROR".
            if (StringUtils.IsNullOrWhiteSpace(title))
                title = "ERROR";
            this.Title = title;
            Container.Visibility = showContainer ? Visibility.Visible : Visibility.Collapsed;

            // The button is always shown, but Continue_Click ignores it outside development or
            // testing machines.
            BtnContinue.Visibility = Visibility.Visible;

        }

        private void CloseApp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Development PCs never send automatically. If this send succeeds, MailSent is
                // true and the OnClosing triggered by Close() below skips a second send.
                if (!MailSent && !ApplicationHelper.EsPCDesarrollo())
                {
                    bool sendInForeground = false, sentByUser = false;
                    SendMail(sentByUser, sendInForeground);
                }

                try
                {
                    if (this.canCloseJustCasoUso)
                    {
                        var proc = System.Diagnostics.Process.GetCurrentProcess();                        
                        // Reports closing just the use case only when the process is still
                        // responding. Otherwise callers see false and close more broadly.
                        if(proc.Responding)
                            this.CloseJustCasoUso = true;
                    }

                    // In WPF, setting DialogResult throws if the window was not opened with
                    // ShowDialog. The empty catch swallows that, and finally still closes the
                    // window.
                    DialogResult = true;
                }
                catch { }
                finally
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this);
            }
            
        }

        private void Continue_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Outside development or testing the click does nothing and the dialog stays open.
                if (!ApplicationHelper.EsPCDesarrolloOTesting()) return;

                try
                {
                    DialogResult = false;
                }
                catch { }
                finally
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this);
            }
        }


        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clipboard access can throw, for example when another process holds the
                // clipboard. The user then gets an error message instead of an exception dialog.
                Clipboard.SetText(Message);
            }
            catch (Exception)
            {
                MessageHandler.ShowErrorMessage(this, "Error al copiar el texto al portapapeles.");
            }
        }

        private void SendMail_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only reveals the comments area. The actual send happens in SendMailReal_Click,
                // so the user can type comments first.
                ComentariosExpander.IsExpanded = true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this);
            }

        }

        private void SendMailReal_Click(object sender, RoutedEventArgs e)
        {
            try
            {                
                bool sendInForeground = true;
                // Sent as a user send, so the typed comments are included and the user is told
                // whether it worked.
                SendMail(true, sendInForeground);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this);
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Catches closes by the title bar or Escape that bypass CloseApp_Click, sending
            // asynchronously if nothing was sent yet.
            if (!MailSent && !ApplicationHelper.EsPCDesarrollo())
                SendMail(false, true);

            base.OnClosing(e);
        }

        public void SendMail(bool sentByUser, bool async = true)
        {
            using (WaitCursorHelper waitCursor = new WaitCursorHelper(this))
            {
                // For example, ErrorID "E42" gives the subject "ExRep E42". The body puts the
                // user's comments first, only for user sends, followed by the error message.
                string subject = "ExRep " + ErrorID;
                var body = new System.Text.StringBuilder();
                if (sentByUser)
                    body.AppendLine(TxtComentarios.Text);
                body.AppendLine(Message);
                
                var oldCursor = Mouse.OverrideCursor;
                Mouse.OverrideCursor = Cursors.Wait;
                try
                {
                    if (sentByUser)
                    {
                        MileLio.Common.Utils.MailUtils.SendMailToSupport(body.ToString(), subject, async);
                        // Restores the cursor before showing the confirmation, so the message box
                        // is not shown under the wait cursor.
                        Mouse.OverrideCursor = oldCursor;
                        MessageHandler.ShowInformationMessage(this, "El correo con el detalle del error ha sido enviado a soporte.\nGracias.", waitCursor);
                    }
                    else
                    {
                        MileLio.Common.Utils.MailUtils.SendMailToSupport(body.ToString(), subject, async);
                    }
                    MailSent = true;
                }
                catch (Exception ex)
                {
                    // Automatic sends fail silently. Only a user send shows the error, and
                    // MailSent stays false so a later close retries.
                    MailSent = false;
                    if (sentByUser)
                    {
                        Mouse.OverrideCursor = oldCursor;
                        MessageHandler.ShowErrorMessage(this, "Error al enviar el correo: \n" + ex.Message, waitCursor);
                    }
                }
                finally
                {
                    // Restores the cursor on every path, including after the earlier restores in
                    // the success and error branches.
                    Mouse.OverrideCursor = oldCursor;
                }
            }
        }

        private void Window_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                // Escape closes only when the detail container is hidden. With details shown, the
                // user must use the buttons.
                if (e.Key == System.Windows.Input.Key.Escape && Container.Visibility == Visibility.Collapsed)
                    this.Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this);
            }
        }
    }

}
