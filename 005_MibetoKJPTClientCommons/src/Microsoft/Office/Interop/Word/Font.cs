using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Word's character formatting as Range.Font and Selection.Font hand it back; no member is
	/// called here.
	/// </summary>
	[Guid("000209F5-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface Font
	{
	}
}
