/*
 * Word application options; turning CheckSpellingAsYouType and CheckGrammarAsYouType off stops
 * background proofing while text is being written in.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[TypeIdentifier, Guid("000209B7-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Options
	{
		bool CheckSpellingAsYouType
		{
			[DispId(276)]
			get;
			[DispId(276)]
			[param: In]
			set;
		}

		bool CheckGrammarAsYouType
		{
			[DispId(277)]
			get;
			[DispId(277)]
			[param: In]
			set;
		}
	}
}
