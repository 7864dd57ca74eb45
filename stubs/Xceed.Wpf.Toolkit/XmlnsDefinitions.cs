// Stand-in for the Extended WPF Toolkit (library Xceed.Wpf.Toolkit, which no registry serves): maps the
// toolkit's XAML namespace, which the project's views use, onto this assembly's controls.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: XmlnsPrefix("http://schemas.xceed.com/wpf/xaml/toolkit", "xctk")]
