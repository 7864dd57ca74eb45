namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Word's border line widths, values as in Word's type library (eighths of a point).
	/// </summary>
	public enum WdLineWidth
	{
		wdLineWidth025pt = 2,
		wdLineWidth050pt = 4,
		wdLineWidth075pt = 6,
		wdLineWidth100pt = 8,
		wdLineWidth150pt = 12
	}
}
