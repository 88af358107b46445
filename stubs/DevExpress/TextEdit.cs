// Stand-in for DevExpress WPF (DevExpress.Xpf.Editors.TextEdit), which can't be had here:
// a plain WPF TextBox, with the XAML namespace of DevExpress' editors.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]

namespace DevExpress.Xpf.Editors
{
    public class TextEdit : TextBox
    {
    }
}

//  Only the namespace is used (imported by MessageOK.xaml.cs); a namespace needs a type to exist
namespace DevExpress.Xpf.Editors.Settings
{
    internal class NamespaceMarker
    {
    }
}
