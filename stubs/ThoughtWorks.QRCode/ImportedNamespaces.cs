// Stand-in for the ThoughtWorks QR code library (library ThoughtWorks.QRCode, which no registry serves):
// the project's code imports these namespaces with `using` and uses no member of them, so each holds
// only an empty internal marker that makes the namespace exist.
namespace ThoughtWorks.QRCode { internal static class ImportedNamespace { } }
namespace ThoughtWorks.QRCode.Codec.Data { internal static class ImportedNamespace { } }
