// Stand-in for Actipro's WPF ribbon (commercial, not served here): a plain control under its XAML namespace.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/ribbon", "ActiproSoftware.Windows.Controls.Ribbon")]

namespace ActiproSoftware.Windows.Controls.Ribbon
{
    public class Ribbon : Control
    {
    }
}
