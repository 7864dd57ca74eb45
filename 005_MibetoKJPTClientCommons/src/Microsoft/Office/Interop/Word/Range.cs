/*
 * Word text range with Text as its default member: it exposes the text, end position, font,
 * paragraph format and inline shapes, and it can delete its content or jump to the next item.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("0002095E-0000-0000-C000-000000000046"), DefaultMember("Text"), TypeIdentifier]
	[ComImport]
	public interface Range
	{
		string Text
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// End is a character position in the document; setting it moves the range's end, which
		/// grows or shrinks the range.
		/// </summary>
		int End
		{
			[DispId(4)]
			get;
			[DispId(4)]
			[param: In]
			set;
		}

		Font Font
		{
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(5)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		ParagraphFormat ParagraphFormat
		{
			[DispId(1102)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1102)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		InlineShapes InlineShapes
		{
			[DispId(319)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(127)]
		int Delete([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Unit, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Count);

		/// <summary>
		/// Returns a Range at the next item of the given WdGoToItem kind after this range.
		/// </summary>
		[DispId(174)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Range GoToNext([In] WdGoToItem What);
	}
}
