// Stand-in for the certificate device's interop (library PTALib, which no registry serves): the
// project's code imports these namespaces with `using` and uses no member of them, so each holds only
// an empty internal marker that makes the namespace exist.
namespace Interop.PTALib { internal static class ImportedNamespace { } }
namespace PTALibDll { internal static class ImportedNamespace { } }
