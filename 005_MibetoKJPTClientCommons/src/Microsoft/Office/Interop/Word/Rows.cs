/*
 * Word table row collection, declared so that foreach can walk its rows.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[TypeIdentifier, Guid("0002094C-0000-0000-C000-000000000046"), DefaultMember("Item")]
	[ComImport]
	public interface Rows : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enumerator id; the custom marshaler turns Word's
		/// IEnumVARIANT into a .NET IEnumerator.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
}
