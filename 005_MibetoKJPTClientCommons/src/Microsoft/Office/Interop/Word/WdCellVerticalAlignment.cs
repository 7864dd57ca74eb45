namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Vertical alignment of a table cell, values as in Word's type library.
	/// </summary>
	public enum WdCellVerticalAlignment
	{
		wdCellAlignVerticalTop = 0,
		wdCellAlignVerticalCenter = 1,
		wdCellAlignVerticalBottom = 3
	}
}
