using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// A Word document as Documents hands it back; no member is called here.
	/// </summary>
	[Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface Document
	{
	}
}
