/*
 * Word bookmark: Range gives the text it marks, Select selects that text, and Delete removes the
 * bookmark.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[DefaultMember("Name"), Guid("00020968-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface Bookmark
	{
		Range Range
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(65535)]
		void Select();

		[DispId(11)]
		void Delete();
	}
}
