using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// The picture InlineShapes.AddPicture hands back; no member is called here.
	/// </summary>
	[Guid("000209A8-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface InlineShape
	{
	}
}
