namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Word's border line styles, values as in Word's type library.
	/// </summary>
	public enum WdLineStyle
	{
		wdLineStyleNone = 0,
		wdLineStyleSingle = 1
	}
}
