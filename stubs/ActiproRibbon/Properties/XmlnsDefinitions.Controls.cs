// Stand-in for the XAML namespace mapping of Actipro's ribbon controls. Added for the tool manager.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/ribbon", "ActiproSoftware.Windows.Controls.Ribbon.Controls")]
