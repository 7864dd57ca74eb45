// Stand-in for Blend's drawing library (library Microsoft.Expression.Drawing, which no registry serves):
// the project's code and views import these namespaces and use no member of them, so each holds only
// an empty internal marker that makes the namespace exist.
namespace Microsoft.Expression.Controls { internal static class ImportedNamespace { } }
namespace Microsoft.Expression.Drawing { internal static class ImportedNamespace { } }
namespace Microsoft.Expression.Drawing.Core { internal static class ImportedNamespace { } }
namespace Microsoft.Expression.Drawing.Shapes { internal static class ImportedNamespace { } }
