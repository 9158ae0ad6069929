// Stand-in for the XAML namespace mapping of Actipro's shared WPF library.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/shared", "ActiproSoftware.Windows")]
[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/shared", "ActiproSoftware.Windows.Controls")]
[assembly: XmlnsPrefix("http://schemas.actiprosoftware.com/winfx/xaml/shared", "shared")]
