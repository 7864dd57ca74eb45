namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// What Range.GoToNext moves to, values as in Word's type library.
	/// </summary>
	public enum WdGoToItem
	{
		wdGoToBookmark = -1,
		wdGoToPage = 1,
		wdGoToTable = 2,
		wdGoToLine = 3
	}
}
