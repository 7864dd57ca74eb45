/*
 * Word column collection; the DispId 0 indexer returns one Column, counting from 1 as Word
 * collections do.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("0002094B-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface Columns : IEnumerable
	{
		Column this[[In] int Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
