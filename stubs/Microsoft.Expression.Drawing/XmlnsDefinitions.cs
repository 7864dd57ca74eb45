// Stand-in for Blend's drawing library (library Microsoft.Expression.Drawing, which no registry serves):
// maps the XAML namespace that the project's views use onto this assembly's shapes.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/drawing", "Microsoft.Expression.Shapes")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/drawing", "Microsoft.Expression.Media")]
