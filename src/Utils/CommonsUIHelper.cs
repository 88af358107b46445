using System.Windows;
using System.Windows.Media;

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

        DependencyObject parent = VisualTreeHelper.GetParent(obj);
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
  }
}
