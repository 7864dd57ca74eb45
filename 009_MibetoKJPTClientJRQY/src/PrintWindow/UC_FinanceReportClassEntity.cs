/*
 * Plain holder whose one settable list, TableColName, stays null until a caller assigns it.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    /// <summary>
    /// 财务报表打印：表头列名集合
    /// </summary>
    public class UC_FinanceReportClassEntity
    {
        public List<P_TableColName> TableColName { get; set; }
    }
}
