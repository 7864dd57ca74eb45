// Stand-in for the Visifire chart library (library Visifire.Charts, which no registry serves): the
// project's code imports this namespace with `using` and uses no member of it, so it holds only an
// empty internal marker that makes the namespace exist.
namespace WPFVisifire.Charts { internal static class ImportedNamespace { } }
