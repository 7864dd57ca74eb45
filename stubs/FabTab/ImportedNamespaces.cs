// Stand-in for the FabTab library (which no registry serves): the project's code imports these
// namespaces with `using` and uses no member of them, so each holds only an empty internal marker that
// makes the namespace exist.
namespace FabTab.Control { internal static class ImportedNamespace { } }
namespace FabTab.Controls { internal static class ImportedNamespace { } }
namespace FabTab.Demo { internal static class ImportedNamespace { } }
namespace FabTab.Framework { internal static class ImportedNamespace { } }
namespace FabTab.Interfaces { internal static class ImportedNamespace { } }
namespace FabTab.Main.Task { internal static class ImportedNamespace { } }
namespace FabTab.Model { internal static class ImportedNamespace { } }
namespace FabTab.Presentation { internal static class ImportedNamespace { } }
namespace FabTab.Region { internal static class ImportedNamespace { } }
namespace FabTab.Runtime.Windows.Controls { internal static class ImportedNamespace { } }
namespace FabTab.TabItems { internal static class ImportedNamespace { } }
namespace FabTab.Tools { internal static class ImportedNamespace { } }
namespace FabTab.Windows { internal static class ImportedNamespace { } }
namespace FabTabLibrary { internal static class ImportedNamespace { } }
