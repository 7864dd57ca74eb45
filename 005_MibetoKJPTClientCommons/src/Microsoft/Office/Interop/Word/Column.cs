/*
 * Word table column whose Width, in points, can be read and set.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("0002094F-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface Column
	{
		float Width
		{
			[DispId(3)]
			get;
			[DispId(3)]
			[param: In]
			set;
		}
	}
}
