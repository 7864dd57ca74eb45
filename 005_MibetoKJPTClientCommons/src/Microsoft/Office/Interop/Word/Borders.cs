/*
 * Word border set for a range or table, exposing whether borders are on and the style and width of
 * lines.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[DefaultMember("Item"), TypeIdentifier, Guid("0002093C-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Borders : IEnumerable
	{
		int Enable
		{
			[DispId(2)]
			get;
			[DispId(2)]
			[param: In]
			set;
		}

		/// <summary>
		/// Inside lines run between cells, and outside lines frame the whole area.
		/// </summary>
		WdLineStyle InsideLineStyle
		{
			[DispId(6)]
			get;
			[DispId(6)]
			[param: In]
			set;
		}

		WdLineStyle OutsideLineStyle
		{
			[DispId(7)]
			get;
			[DispId(7)]
			[param: In]
			set;
		}

		WdLineWidth InsideLineWidth
		{
			[DispId(8)]
			get;
			[DispId(8)]
			[param: In]
			set;
		}

		WdLineWidth OutsideLineWidth
		{
			[DispId(9)]
			get;
			[DispId(9)]
			[param: In]
			set;
		}
	}
}
