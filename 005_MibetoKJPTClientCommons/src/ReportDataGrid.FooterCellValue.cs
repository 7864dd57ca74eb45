namespace Mibeto.KJPT.Client.Commons
{
    public partial class ReportDataGrid<T>
    {
        /// <summary>
        /// The footer cell of a column: the footer has the one row "0" (BorderFooter_列_0_表名).
        /// </summary>
        public string GetFooterCellValue(string columnNumber)
        {
            return GetFooterCellValue(columnNumber, "0", false);
        }
    }
}
