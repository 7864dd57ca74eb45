/*
 * Adds three print tables built through ReportDataTable with 15 or 17 text columns. Each
 * constructor then replaces the base name RDLC_15L or RDLC_17L, so these tables are distinct by
 * name from RDLC_15LDataTable and RDLC_17LDataTable, whose column layouts they share.
 */
namespace Mibeto.KJPT.Client.Commons.PrintWindow
{
    public partial class ReportDataSet
    {
        /// <summary>
        /// 财综表 15 列（基本建设财务数据）的打印表，列 L1..L15
        /// </summary>
        public class RDLC_15L_CHSYDataTable : ReportDataTable
        {
            public RDLC_15L_CHSYDataTable() : base(15) { TableName = "RDLC_15L_CHSY"; }
        }

        /// <summary>
        /// 财综表 15 列支出明细表的打印表，列 L1..L15
        /// </summary>
        public class RDLC_15L_CHSY_2DataTable : ReportDataTable
        {
            public RDLC_15L_CHSY_2DataTable() : base(15) { TableName = "RDLC_15L_CHSY_2"; }
        }

        /// <summary>
        /// 17 列产品价格明细表的打印表，列 L1..L17
        /// </summary>
        public class RDLC_17L_CPJGDataTable : ReportDataTable
        {
            public RDLC_17L_CPJGDataTable() : base(17) { TableName = "RDLC_17L_CPJG"; }
        }
    }
}
