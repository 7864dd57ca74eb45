namespace Mibeto.KJPT.ClientEntity
{
    #region 财务报表 表结构
    /// <summary>
    /// Balance sheet line. ItemSequence is the line order and ReportLine the line in the sub-sheet;
    /// both are strings, so they sort as text, not as numbers.
    /// </summary>
    public class BalanceSheetItem
    {
        public string ItemSequence { get; set; }      //行次

        public string ItemName { get; set; }        //项目

        public string ReportLine { get; set; }        //分表行次

        public string OpeningBalance { get; set; }         //年初数

        public string ClosingBalance { get; set; }         //期末数

    }

    /// <summary>
    /// Income statement line. It holds the monthly amount and the year-to-date total for the same
    /// item.
    /// </summary>
    public class IncomeStatementItem
    {
        public string ItemSequence { get; set; }      //行次

        public string ItemName { get; set; }        //项目

        public string ReportLine { get; set; }        //分表行次

        public string CurrentPeriodAmount { get; set; }         //本月数

        public string CumulativeYearAmount { get; set; }       //本年累计数
    }

    /// <summary>
    /// Cash flow line, with one amount per item.
    /// </summary>
    public class CashFlowStatementItem
    {
        public string ItemSequence { get; set; }      //行次

        public string ItemName { get; set; }        //项目

        public string ReportLine { get; set; }        //分表行次

        public string Amount { get; set; }                 //金额
    }


    /// <summary>
    /// Owners' equity line, with the current-year and prior-year amounts side by side.
    /// </summary>
    public class OwnersEquityStatementItem
    {
        public string ItemSequence { get; set; }      //行次

        public string ItemName { get; set; }        //项目

        public string ReportLine { get; set; }        //分表行次

        public string CurrentYearAmount { get; set; }         //本年数

        public string PriorYearAmount { get; set; }         //上年数

    }
    #endregion
}
