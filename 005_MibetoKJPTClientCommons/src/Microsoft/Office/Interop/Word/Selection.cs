/*
 * Word's current selection: Move and MoveRight reposition it, then TypeText writes text and
 * InsertFile pulls a file's content in at that spot; Font and Range describe what is selected.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("00020975-0000-0000-C000-000000000046"), DefaultMember("Text"), TypeIdentifier]
	[ComImport]
	public interface Selection
	{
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

		Range Range
		{
			[DispId(400)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The returned int is how far the selection actually moved, which can be less than Count
		/// near the end of the document.
		/// </summary>
		[DispId(109)]
		int Move([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Unit, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Count);

		[DispId(123)]
		void InsertFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Range, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Link, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Attachment);

		/// <summary>
		/// Extend chooses whether the selection grows to the right or collapses and moves.
		/// </summary>
		[DispId(501)]
		int MoveRight([Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Unit, [In][MarshalAs(UnmanagedType.Struct)][Optional] ref object Count, [In][MarshalAs(UnmanagedType.Struct)][Optional] ref object Extend);

		[DispId(507)]
		void TypeText([In][MarshalAs(UnmanagedType.BStr)] string Text);
	}
}
