/*
 * WPF extension helpers. FindAncestor tests the starting node itself, then climbs through parents
 * until a node of the requested type appears, or returns null. ToBitmapSource converts a
 * System.Drawing bitmap into a frozen WPF image by round-tripping it through PNG bytes in memory.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MileLio.Commons.Utils
{
  public static class CommonsUIHelper
  {
    public static T FindAncestor<T>(this DependencyObject obj) where T : class
    {
      while (obj != null)
      {
        T target = obj as T;
        if (target != null)
          return target;

        // Visual and 3D nodes climb the visual tree, others the logical tree; when that gives no
        // parent, Parent and then TemplatedParent are tried, so the walk can leave a template.
        DependencyObject parent = obj is Visual || obj is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(obj) : LogicalTreeHelper.GetParent(obj);
        if (parent == null && obj is FrameworkElement)
          parent = (obj as FrameworkElement).Parent;
        if (parent == null && obj is FrameworkElement)
          parent = (obj as FrameworkElement).TemplatedParent;

        obj = parent;
      }

      return null;
    }

    public static T FindAncestor<T>(this UIElement obj) where T : class
    {
      return FindAncestor<T>(obj as DependencyObject);
    }

    /// <summary>
    /// La imagen de System.Drawing como BitmapSource de WPF
    /// </summary>
    public static BitmapSource ToBitmapSource(this System.Drawing.Bitmap bitmap)
    {
      using (MemoryStream stream = new MemoryStream())
      {
        bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
        stream.Position = 0;

        BitmapImage image = new BitmapImage();
        image.BeginInit();
        // OnLoad reads the whole stream during EndInit, so the image stays usable after the using
        // block disposes the stream, and Freeze lets other threads use it.
        image.CacheOption = BitmapCacheOption.OnLoad;
        image.StreamSource = stream;
        image.EndInit();
        image.Freeze();
        return image;
      }
    }
  }
}
