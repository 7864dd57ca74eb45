// Stand-in for the ChnCharInfo library (which no registry serves): the project's code imports this
// namespace with `using` and uses no member of it, so it holds only an empty internal marker that
// makes the namespace exist.
namespace ChnCharInfo { internal static class ImportedNamespace { } }
