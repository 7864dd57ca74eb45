// Stand-in for the Extended WPF Toolkit (library Xceed.Wpf.Toolkit, which no registry serves): the
// project's code imports these namespaces with `using` and calls no member of them, so each holds only
// an empty internal marker that makes the namespace exist.
namespace Xceed.Wpf.Toolkit.Core.Utilities { internal static class ImportedNamespace { } }
namespace Xceed.Wpf.Toolkit.Primitives { internal static class ImportedNamespace { } }
namespace Xceed.Wpf.Toolkit.PropertyGrid.Editors { internal static class ImportedNamespace { } }
namespace Xceed.Wpf.DataGrid { internal static class ImportedNamespace { } }
