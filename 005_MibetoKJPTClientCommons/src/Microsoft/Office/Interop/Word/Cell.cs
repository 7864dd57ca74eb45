/*
 * Word table cell: its Range holds the contents, Width and VerticalAlignment shape it, and Merge
 * joins it with another cell.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[DefaultMember("Range"), Guid("0002094E-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface Cell
	{
		Range Range
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		float Width
		{
			[DispId(6)]
			get;
			[DispId(6)]
			[param: In]
			set;
		}

		WdCellVerticalAlignment VerticalAlignment
		{
			[DispId(1104)]
			get;
			[DispId(1104)]
			[param: In]
			set;
		}

		/// <summary>
		/// MergeTo is another Cell obtained from Word, marshaled as a COM interface pointer.
		/// </summary>
		[DispId(204)]
		void Merge([In][MarshalAs(UnmanagedType.Interface)] Cell MergeTo);
	}
}
