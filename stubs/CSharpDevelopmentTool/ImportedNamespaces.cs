// Stand-in for the maker's library CSharpDevelopmentTool (which no registry serves): the project's code
// imports these namespaces with `using` and uses no member of them, so each holds only an empty
// internal marker that makes the namespace exist.
namespace CSharpDevelopmentTool.CncSbBllOR.Xml { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.Common { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.FabFormDataConst { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.HttpFtpRequest { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.Office.Excel { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.ReportForm { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.TableControl { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.XmlPackageEntity.XmlFormEntities { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.XmlProcess { internal static class ImportedNamespace { } }
namespace CSharpDevelopmentTool.XSBToXmlForTaxReport { internal static class ImportedNamespace { } }
