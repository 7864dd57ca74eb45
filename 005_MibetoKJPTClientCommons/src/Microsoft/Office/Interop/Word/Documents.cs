/*
 * Word's collection of open documents: Add creates a new document and Open loads one from a file,
 * and each returns the resulting Document.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[DefaultMember("Item"), Guid("0002096C-0000-0000-C000-000000000046"), TypeIdentifier]
	[ComImport]
	public interface Documents : IEnumerable
	{
		/// <summary>
		/// Every argument is a ref object marshaled as a VARIANT. C# lets COM callers leave
		/// optional arguments out, and those arguments then arrive as missing, so Word applies its
		/// own defaults.
		/// </summary>
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Document Add([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Template, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object NewTemplate, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object DocumentType, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Visible);

		/// <summary>
		/// FileName is the only required argument. ReadOnly, Visible, the password arguments and
		/// the rest travel as boxed values, so the compiler cannot check their types, and Word
		/// turns down a value of the wrong type only at run time.
		/// </summary>
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Document Open([In][MarshalAs(UnmanagedType.Struct)] ref object FileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Revert, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Format, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Visible, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
	}
}
