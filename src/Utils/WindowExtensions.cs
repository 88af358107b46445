/*
 * Shows a modal window while lifting any wait cursor, activates the window once it has loaded, and
 * puts the wait cursor back afterward, even if showing fails.
 */
using System;
using System.Linq;
using System.Windows;
using MileLio.Commons.Utils;

namespace System.Windows
{
  public static class WindowExtensions
  {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public static Nullable<bool> ShowWindowDialog(this Window window, WaitCursorHelper waitCursor)
    {
      if (waitCursor != null)
        waitCursor.TemporaryDispose();

      ControlBox.SetHasMinimizeButton(window, false);
      // The handler activates the window on its first load and then unsubscribes itself.
      window.Loaded += new RoutedEventHandler(window_Loaded);

      Nullable<bool> dialogResult = null;

      try
      {
        dialogResult = window.ShowDialog();
      }
      catch(Exception ex)
      {
        // Only failures of an ExceptionMessageBox are swallowed, returning null; any other window
        // rethrows. When the message holds the matched HRESULT text or the stack holds a SyncFlush
        // frame and no debugger is attached, the failure is logged and the process is killed.
        if(window is ExceptionMessageBox)
        {
          BreakIntoDebugger();

          if(ex.Message.Contains("HRESULT: 0x88980406") || ex.StackTrace.Contains("SyncFlush"))
          {
            if(System.Diagnostics.Debugger.IsAttached)
              return null;

            LogHelper.LogMessage("Matando Aplicación por HRESULT: 0x88980406 SyncFlush");
            System.Diagnostics.Process.GetCurrentProcess().Kill();
				  }
				  else
            return null;
        }
        else
          throw;
      }
      finally
      {
        if(waitCursor != null)
          waitCursor.TemporaryUnDispose();
      }

      return dialogResult;
    }

    private static void window_Loaded(object sender, RoutedEventArgs e)
    {
      try
      {
        (sender as Window).Activate();
        (sender as Window).Loaded -= window_Loaded;
      }
      catch (Exception ex)
      {
        LogHelper.LogUnhandledException(ex);
      }
    }

    public static void BreakIntoDebugger()
    {
      if (System.Diagnostics.Debugger.IsAttached)
        System.Diagnostics.Debugger.Break();
    }
  }
}
