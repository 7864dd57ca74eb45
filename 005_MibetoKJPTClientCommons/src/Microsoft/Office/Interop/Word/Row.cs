/*
 * Word table row whose Height, in points, can be read and set.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[TypeIdentifier, DefaultMember("Range"), Guid("00020950-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Row
	{
		float Height
		{
			[DispId(7)]
			get;
			[DispId(7)]
			[param: In]
			set;
		}
	}
}
