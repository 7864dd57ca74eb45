/*
 * Pictures held inline in a Word range; AddPicture inserts an image file and returns the new
 * InlineShape.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[TypeIdentifier, DefaultMember("Item"), Guid("000209A9-0000-0000-C000-000000000046")]
	[ComImport]
	public interface InlineShapes : IEnumerable
	{
		/// <summary>
		/// FileName travels as a BSTR; LinkToFile, SaveWithDocument and Range are optional VARIANTs
		/// that may be left out.
		/// </summary>
		[DispId(100)]
		[return: MarshalAs(UnmanagedType.Interface)]
		InlineShape AddPicture([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object LinkToFile, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object SaveWithDocument, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Range);
	}
}
