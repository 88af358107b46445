/*
 * Switches a WPF element and the global mouse override to the wait cursor for the life of a using
 * block, and restores both on Dispose. If the element already shows the wait cursor, nothing is
 * changed or restored, so an inner helper leaves restoring to the outer one. The temporary and
 * suspend pairs let callers lift the cursor or keep it around dialogs and messages.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace MileLio.Commons.Utils
{
  public class WaitCursorHelper : IDisposable
  {
    System.Windows.Input.Cursor _oldCursor;
    System.Windows.Input.Cursor _oldOverrideCursor;
    FrameworkElement window;

    System.Windows.Input.Cursor _WindowTempCursor;
    System.Windows.Input.Cursor _MouseTempCursor;

    bool ChangeCursor = false;
    bool OldChangeCursor;

    public WaitCursorHelper(FrameworkElement w)
    {
      // A null element falls back to the application's main window; if that is also null, no
      // cursor is touched.
      if (w != null)
        window = w;
      else
        window = Application.Current.MainWindow;

      if (window != null)
      {
        _oldCursor = window.Cursor;

        if (_oldCursor != Cursors.Wait)
        {
          ChangeCursor = true;
          _oldOverrideCursor = Mouse.OverrideCursor;
          window.Cursor = Cursors.Wait;
          Mouse.OverrideCursor = Cursors.Wait;
        }
      }
    }

    /// <summary>
    /// Restores only what the constructor changed, and calling it again reapplies the same saved
    /// cursors.
    /// </summary>
    public void Dispose()
    {
      if (ChangeCursor)
      {
        if (window != null)
          window.Cursor = _oldCursor;
        Mouse.OverrideCursor = _oldOverrideCursor;
      }
    }

    /// <summary>
    /// Records the current cursors before restoring the originals, so TemporaryUnDispose can bring
    /// the wait cursor back after a dialog.
    /// </summary>
    public void TemporaryDispose()
    {
      if (window != null)
        _WindowTempCursor = window.Cursor;
      _MouseTempCursor = Mouse.OverrideCursor;
      Dispose();
    }

    public void TemporaryUnDispose()
    {
      if (window != null)
        window.Cursor = _WindowTempCursor;
      Mouse.OverrideCursor = _MouseTempCursor;
    }

    public static void ResetCursor(Control w)
    {
      if (w != null)
        w.Cursor = Cursors.Arrow;
      Mouse.OverrideCursor = Cursors.Arrow;
    }

    /// <summary>
    /// Anular la recuperación de la propiedad cursor a como estaba antes.
    /// se puede usar por ejemplo para mostrar un mensaje y que el Dispose
    /// no recupere la propiedad cursor.
    /// </summary>
    public void SuspendDispose()
    {
      // SuspendDispose and UnSuspendDispose must be paired in that order. Calling UnSuspendDispose
      // alone copies a field that defaults to false, which also turns restoring off.
      OldChangeCursor = ChangeCursor;
      ChangeCursor = false;
    }
    /// <summary>
    /// Vuelve a activar Dispose
    /// </summary>
    public void UnSuspendDispose()
    {
      ChangeCursor = OldChangeCursor;
    }
  }

  public static class WaitCursorHelperExt
  {
    public static void DisposeIfNotNull(this WaitCursorHelper wait)
    {
      if (wait != null)
        wait.Dispose();
    }
  }
}
