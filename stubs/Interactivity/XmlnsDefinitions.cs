// Stand-in for System.Windows.Interactivity: the XAML namespaces its types are reached through
// (the library's own and the one of its successor, Microsoft.Xaml.Behaviors).
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "System.Windows.Interactivity")]
[assembly: XmlnsPrefix("http://schemas.microsoft.com/xaml/behaviors", "i")]
