// Stand-in for Prism (library Microsoft.Practices.Prism, which no registry serves): the project's code
// imports these namespaces with `using` and calls no member of them, so each holds only an empty
// internal marker that makes the namespace exist.
namespace Microsoft.Practices.Prism { internal static class ImportedNamespace { } }
namespace Microsoft.Practices.Prism.Commands { internal static class ImportedNamespace { } }
namespace Microsoft.Practices.Prism.Events { internal static class ImportedNamespace { } }
namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest { internal static class ImportedNamespace { } }
namespace Microsoft.Practices.Prism.Logging { internal static class ImportedNamespace { } }
namespace Microsoft.Practices.Prism.Modularity { internal static class ImportedNamespace { } }
namespace Microsoft.Practices.Prism.Mvvm { internal static class ImportedNamespace { } }
namespace Microsoft.Practices.Prism.PubSubEvents { internal static class ImportedNamespace { } }
namespace Microsoft.Practices.Prism.Regions { internal static class ImportedNamespace { } }
