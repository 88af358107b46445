/*
 * Attached property that sets or clears the minimize-box bit in the Win32 style of a WPF window.
 * When the value changes, the handler checks whether the window has a native handle yet. Without
 * one, it defers the work to SourceInitialized; otherwise it updates the style at once.
 * UpdateStyle reads the style with GetWindowLong, sets or clears the bit according to the
 * property, and writes it back with SetWindowLong.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace MileLio.Commons.Utils
{
  /// <summary>
  /// Propiedad adjunta que quita (o pone) el botón de minimizar de una ventana, una vez que la ventana tiene su handle
  /// </summary>
  public static class ControlBox
  {
    private const int GWL_STYLE = -16;
    private const int WS_MINIMIZEBOX = 0x00020000;

    [DllImport("user32.dll")]
    private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

    [DllImport("user32.dll")]
    private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

    /// <summary>
    /// The default is true, so a window that never sets the property keeps its minimize button, and
    /// no style change is made for it.
    /// </summary>
    public static readonly DependencyProperty HasMinimizeButtonProperty =
      DependencyProperty.RegisterAttached("HasMinimizeButton", typeof(bool), typeof(ControlBox),
        new UIPropertyMetadata(true, OnHasMinimizeButtonChanged));

    public static bool GetHasMinimizeButton(Window window)
    {
      return (bool)window.GetValue(HasMinimizeButtonProperty);
    }

    public static void SetHasMinimizeButton(Window window, bool value)
    {
      window.SetValue(HasMinimizeButtonProperty, value);
    }

    private static void OnHasMinimizeButtonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Window window = (Window)d;
      if (new WindowInteropHelper(window).Handle == IntPtr.Zero)
      {
        // Unsubscribing before subscribing leaves a single handler even if the value changes
        // several times before the handle exists.
        window.SourceInitialized -= Window_SourceInitialized;
        window.SourceInitialized += Window_SourceInitialized;
      }
      else
        UpdateStyle(window);
    }

    private static void Window_SourceInitialized(object sender, EventArgs e)
    {
      Window window = (Window)sender;
      // The handler removes itself, so the deferred update runs once; later changes find the
      // handle and call UpdateStyle directly.
      window.SourceInitialized -= Window_SourceInitialized;
      UpdateStyle(window);
    }

    private static void UpdateStyle(Window window)
    {
      IntPtr hWnd = new WindowInteropHelper(window).Handle;
      int style = GetWindowLong(hWnd, GWL_STYLE);
      // Only the minimize bit changes: for a style of 0x00020000 plus other bits with the property
      // false, the AND with the complement clears 0x00020000 and keeps the rest.
      style = GetHasMinimizeButton(window) ? style | WS_MINIMIZEBOX : style & ~WS_MINIMIZEBOX;
      SetWindowLong(hWnd, GWL_STYLE, style);
    }
  }
}
