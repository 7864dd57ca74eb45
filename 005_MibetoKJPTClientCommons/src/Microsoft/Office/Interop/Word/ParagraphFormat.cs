using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Word's paragraph format as Range.ParagraphFormat hands it back; no member is called here.
	/// </summary>
	[Guid("000209F4-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface ParagraphFormat
	{
	}
}
