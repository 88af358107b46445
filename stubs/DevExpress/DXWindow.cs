// Stand-in for DevExpress WPF (DevExpress.Xpf.Core.DXWindow), which can't be had here:
// a plain WPF Window, with the XAML namespace of DevExpress' core controls.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
    }
}
