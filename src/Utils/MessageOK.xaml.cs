/*
 * Code-behind for a DevExpress message window. It shows a message, optional extra detail in an
 * expander, and an icon and title chosen by MessageOKType. Result starts false, and the OK handler
 * is the only place that sets it true before closing, so closing by Escape or any other way leaves
 * it false. Handler exceptions go to HandleException with this window.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors.Settings;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MileLio.Commons.Properties;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public partial class MessageOK : DXWindow
    {
        private bool _Result = false;
        public bool Result
        {
            get { return _Result; }
            private set { _Result = value; }
        }

        public MessageOK(String message, String additionalInfo, MessageOKType type, System.Windows.Window owner)
        {
            // With no owner given, falls back to MessageHandler.GetActiveWindow. If assigning
            // Owner throws, the error is ignored and the window opens unowned.
            if (owner == null) owner = MessageHandler.GetActiveWindow();
            try
            {
                this.Owner = owner;
            }
            catch { }
            InitializeComponent();
            LblMessage.Text = message;
            lblAdditionalInfo.Text = additionalInfo ?? "";
            // The expander is hidden when there is no extra detail, and null detail is shown as
            // empty text.
            expanderAditionalInfo.Visibility = StringUtils.IsNullOrWhiteSpace(additionalInfo) ? Visibility.Collapsed : Visibility.Visible;
            BtnOK.Focus();
            // ERROR and CRITICAL_ERROR share a title but use different icons. Any other value
            // leaves the title and image as already set.
            switch (type)
            {
                case MessageOKType.INFORMATION:
                    {
                        this.Title = "MileLio - Información";
                        ImgLogo.Source = CommonImagenes.info.ToBitmapSource();
                        break;
                    }
                case MessageOKType.ERROR:
                    {
                        this.Title = "MileLio - Error";
                        ImgLogo.Source = CommonImagenes.warning.ToBitmapSource();
                        break;
                    }
                case MessageOKType.CRITICAL_ERROR:
                    {
                        this.Title = "MileLio - Error";
                        ImgLogo.Source = CommonImagenes.error.ToBitmapSource();
                        break;
                    }
            }
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Result = true;
                this.Close();
            }
            catch (Exception ex)
            {
                ex.HandleException(this);
            }
        }

        /// <summary>
        /// Escape is marked handled so no other element reacts to the key. The window then closes
        /// with Result still false.
        /// </summary>
        private void Window_PreviewKeyUP(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    e.Handled = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ex.HandleException(this);
            }
        }

        /// <summary>
        /// Copies the message and the extra detail joined by a newline. A clipboard failure is
        /// swallowed without notice.
        /// </summary>
        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Windows.Clipboard.SetText(LblMessage.Text + "\n" + lblAdditionalInfo.Text);
            }
            catch { }
        }
    }
}
