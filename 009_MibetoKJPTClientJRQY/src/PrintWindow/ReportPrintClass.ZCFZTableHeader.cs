/*
 * Appends the header parameters for one printed financial report to a list the caller supplies.
 * TabClass picks the report type, and each type has its own block that adds named string cells
 * (CellEntity). Every block writes a report date (P_DateTime, from reportDate) and a period-end
 * date (SKSSQ, from JZQQ). Most blocks also add a table class, a table name and a table number,
 * each looked up by a fixed index in the shared Commons.Common collections, plus zero to five
 * column headings (P_ColName1 to P_ColName5). KSSJ is read only to choose one heading for two
 * report types. Nothing here clears or deduplicates listData, so the caller decides whether the
 * list starts empty.
 */
using System;
using System.Collections.Generic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.XSSF.UserModel;
using System.Windows.Interop;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    /// <summary>
    /// 报表打印
    /// </summary>
    public partial class ReportPrintClass
    {

        /// <summary>
        /// 资产负债表
        /// </summary>
        /// <param name="TabClass"></param>
        /// <param name="listData"></param>
        /// <param name="reportDate"></param>
        private static void FillZCFZTableHeader(FinancePrintReportClassEntity TabClass, List<CellEntity> listData, DateTime reportDate, DateTime KSSJ, DateTime JZQQ)
        {
            // The body is a chain of independent if-blocks, each comparing TabClass with one
            // report type. There is no else and no default, so a TabClass that matches none of
            // them returns without adding anything. Each matching block calls listData.Add
            // directly, so a null listData raises an exception only once a branch matches. If no
            // branch matches, a null list passes unnoticed.
            try
            {
                UC_FinanceReportClassEntity Item = new UC_FinanceReportClassEntity();
                Item.TableColName = new List<P_TableColName>();
                #region  资产负债表
                // The 资产负债表未执行新会计准则 block writes nine cells in this order: the date, class entry
                // 1, name entry 1, number entry 1, four headings, and SKSSQ. Among the
                // balance-sheet blocks in this region, only this block and the 小企业会计制度 block write
                // four headings.
                if (TabClass == FinancePrintReportClassEntity.资产负债表未执行新会计准则)
                {

                    // Every cell in this method is built the same way: a new CellEntity with
                    // CellDataType set to StringType, a ParameterName that names the slot, and a
                    // CellValue string. The same parameter names recur across the blocks.
                    // P_TableName, for example, always names the same slot, and only the index
                    // used to fill it changes from report to report.
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    // The custom pattern yyyy年MM月dd日 gives a four-digit year, then a month and a
                    // day, each zero-padded to two digits and each followed by its character.
                    // Single-digit months and days therefore always print with a leading zero. The
                    // calendar comes from the current thread culture, because no culture is
                    // passed.
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    // Convert.ToString turns the P_TableClass entry into text. This block and the
                    // next three balance-sheet blocks read entry 1. The 小企业会计制度, 其他会计制度, 村集体会计制度
                    // and 简表 blocks read entry 2, so the class text splits the balance sheets into
                    // two groups.
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[1]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    // The table name and the table number are looked up independently. Here both
                    // use index 1, but elsewhere the two indices diverge: the 政府会计 block, for
                    // example, pairs P_TableName[5] with P_TableNumber[4]. Editing one entry in
                    // Commons.Common therefore never moves the other.
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[1]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    // Across the method the lookups reach P_TableNumber[25] and
                    // P_TableColName[17], so those collections must provide entries at every index
                    // used. Index 0 of P_TableClass, P_TableName, P_TableNumber and P_TableColName
                    // is never read here.
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[1]);
                    listData.Add(ce_4);

                    // This report takes its headings from P_TableColName entries 8 and 9. The
                    // 新会计准则 and 小企业会计新准则 blocks use 10 and 11 instead, the 小企业会计制度 and 行政单位会计制度
                    // blocks use 6 and 7, and several other blocks use 4 and 5.
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";//期末余额
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[8]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";//年初余额
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[9]);
                    listData.Add(ce_6);
                    // P_ColName3 and P_ColName4 read the same entries (8, then 9) as P_ColName1
                    // and P_ColName2. The second pair of value columns therefore carries heading
                    // text identical to the first pair.
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "P_ColName3";//期末余额
                    ce_7.CellValue = Convert.ToString(Commons.Common.P_TableColName[8]);
                    listData.Add(ce_7);
                    CellEntity ce_8 = new CellEntity();
                    ce_8.CellDataType = DataType.StringType;
                    ce_8.ParameterName = "P_ColName4";//年初余额
                    ce_8.CellValue = Convert.ToString(Commons.Common.P_TableColName[9]);
                    listData.Add(ce_8);
                    CellEntity ce_9 = new CellEntity();
                    ce_9.ParameterName = "SKSSQ";
                    // SKSSQ is filled from JZQQ, not from reportDate, using the same pattern, so
                    // the two printed dates can differ. Every block in this method writes both
                    // P_DateTime and SKSSQ, and these are the only two parameters that all report
                    // types share.
                    ce_9.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_9.CellDataType = DataType.StringType;
                    listData.Add(ce_9);

                }
                // The 资产负债表新会计准则 block writes seven cells with only two headings (P_ColName1 and
                // P_ColName2). It keeps class entry 1 but reads name and number entry 2.
                if (TabClass == FinancePrintReportClassEntity.资产负债表新会计准则)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[1]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    // Here the name index and the number index happen to be equal (both 2). This
                    // is a coincidence of the tables, not a rule; other blocks pair them
                    // differently.
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[2]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[2]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";//期末余额
                    // Headings come from entries 10 and 11. The 小企业会计新准则 block below reuses this
                    // pair, and the 部门整体执法单位基本数据表 block reuses entry 10.
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[10]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";//年初余额
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[11]);
                    listData.Add(ce_6);
                    // SKSSQ is the seventh cell here. Its position in listData shifts with the
                    // number of cells before it, from second (附表5) to tenth (国有资产 statistics), so
                    // only its ParameterName identifies it reliably.
                    CellEntity ce_7 = new CellEntity();
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }

                // The 资产负债表小企业会计新准则 block has the same class entry (1) and the same headings (10
                // and 11) as the 新会计准则 block. It differs only in reading P_TableName[4] and
                // P_TableNumber[3].
                if (TabClass == FinancePrintReportClassEntity.资产负债表小企业会计新准则)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[1]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    // Name entry 4 is shared with several unrelated blocks (村集体会计制度, 附表一, 教育类, 机关,
                    // 其他核算单位部门), so changing that entry changes all of their headers at once.
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[4]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[3]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";//期末余额
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[10]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";//年初余额
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[11]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }


                // The 资产负债表政府会计 block writes no column headings, only five cells: the date, class
                // entry 1, name entry 5, number entry 4, and SKSSQ. Any heading placeholders the
                // consumer expects for this report receive no value from this method.
                if (TabClass == FinancePrintReportClassEntity.资产负债表政府会计)
                {

                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[1]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[5]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[4]);
                    listData.Add(ce_4);
                    // SKSSQ is the fifth and last cell for this report type, because no headings
                    // sit between the number and the period-end date.
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "SKSSQ";
                    ce_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_5.CellDataType = DataType.StringType;
                    listData.Add(ce_5);

                }
                // The 资产负债表小企业会计制度 block is the first to read P_TableClass[2]. Its four headings
                // follow the pattern 6, 7, 6, 7. The 行政单位会计制度 block further down uses the same
                // pattern and differs from this one only in class (3) and number (9).
                if (TabClass == FinancePrintReportClassEntity.资产负债表小企业会计制度)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[2]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[1]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[5]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";//期末余额
                    // Entries 6 and 7 serve as the first heading pair. The 期末余额 and 年初余额 notes on
                    // these lines describe slots, while the actual text comes from whatever
                    // entries 6 and 7 hold.
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[6]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";//年初余额
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[7]);
                    listData.Add(ce_6);
                    // As in the 未执行新会计准则 block, the third and fourth headings repeat the first two
                    // entries, so the right-hand pair of columns matches the left-hand pair.
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "P_ColName3";
                    ce_7.CellValue = Convert.ToString(Commons.Common.P_TableColName[6]);
                    listData.Add(ce_7);
                    CellEntity ce_8 = new CellEntity();
                    ce_8.CellDataType = DataType.StringType;
                    ce_8.ParameterName = "P_ColName4";//年初余额
                    ce_8.CellValue = Convert.ToString(Commons.Common.P_TableColName[7]);
                    listData.Add(ce_8);
                    CellEntity ce_9 = new CellEntity();
                    ce_9.CellDataType = DataType.StringType;
                    ce_9.ParameterName = "SKSSQ";
                    ce_9.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_9.CellDataType = DataType.StringType;
                    listData.Add(ce_9);

                }
                // The 资产负债表其他会计制度 block uses class entry 2, name entry 2 and number entry 6. Its
                // headings come from entries 4 and 5. The same pair is used by 村集体会计制度, 事业单位会计制度,
                // 预算单位基本情况表 and 附表一.
                if (TabClass == FinancePrintReportClassEntity.资产负债表其他会计制度)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[2]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[2]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[6]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    // Entry 4 feeds P_ColName1 and entry 5 feeds P_ColName2. Swapping the indices
                    // would swap the printed heading order for every report that uses this pair.
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[4]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[5]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_7);
                }
                // The 资产负债表村集体会计制度 block matches the 其他会计制度 block in class (2) and headings (4 and
                // 5). It differs only in P_TableName[4] and P_TableNumber[7].
                if (TabClass == FinancePrintReportClassEntity.资产负债表村集体会计制度)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[2]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    // The name entry matches the 小企业会计新准则 balance sheet, while the class entry (2)
                    // places this report in the other balance-sheet group.
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[4]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[7]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";//期末余额
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[4]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";//年初余额
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[5]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }
                // The 简表 variant writes no headings, like the 政府会计 block. It produces five cells
                // with class entry 2, name entry 5 and number entry 8.
                if (TabClass == FinancePrintReportClassEntity.资产负债表其他会计制度简表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[2]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[5]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[8]);
                    listData.Add(ce_4);
                    // The period-end date closes the list for this report. No headings are
                    // written, so P_ColName slots stay unset for it.
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "SKSSQ";
                    ce_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_5);
                }
                #endregion
                #region  资产负债表
                // The 行政单位会计制度 block opens the second group of blocks. All three blocks in this
                // group read P_TableClass[3].
                if (TabClass == FinancePrintReportClassEntity.行政单位会计制度)
                {

                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";//表类别
                    // Class entry 3 is read only by the three blocks in this group: 行政单位会计制度,
                    // 事业单位会计制度 and 事业单位会计准则.
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[3]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[1]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[9]);
                    listData.Add(ce_4);

                    // The four headings follow the pattern 6, 7, 6, 7, which is identical to the
                    // 小企业会计制度 block. Both reports therefore print the same heading text in the
                    // same four slots.
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";//期末余额
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[6]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";//年初余额
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[7]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "P_ColName3";//期末余额
                    ce_7.CellValue = Convert.ToString(Commons.Common.P_TableColName[6]);
                    listData.Add(ce_7);
                    CellEntity ce_8 = new CellEntity();
                    ce_8.CellDataType = DataType.StringType;
                    ce_8.ParameterName = "P_ColName4";//年初余额
                    ce_8.CellValue = Convert.ToString(Commons.Common.P_TableColName[7]);
                    listData.Add(ce_8);
                    CellEntity ce_9 = new CellEntity();
                    ce_9.ParameterName = "SKSSQ";
                    ce_9.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_9.CellDataType = DataType.StringType;
                    listData.Add(ce_9);

                }
                // The 事业单位会计制度 block uses name entry 3 and number entry 10, with headings 4 and 5.
                // It produces seven cells.
                if (TabClass == FinancePrintReportClassEntity.事业单位会计制度)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[3]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    // This is the only block that reads P_TableName[3].
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[3]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[10]);
                    listData.Add(ce_4);

                    // This block uses the shared heading pair 4 and 5, the same as the 其他会计制度 and
                    // 预算单位 blocks.
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[4]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[5]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }
                // The 事业单位会计准则 block uses name entry 6 (read nowhere else) and number entry 11.
                if (TabClass == FinancePrintReportClassEntity.事业单位会计准则)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[3]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[6]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[11]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    // Both headings read P_TableColName[3], so the two heading cells carry
                    // identical text. No other block reads entry 3.
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[3]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[3]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }
                #endregion
                #region  基本情况
                // The 政府会计制度单位基本情况表 block writes no class, name, number or headings. Besides the
                // two dates it adds only P_BZDW, so it produces three cells.
                if (TabClass == FinancePrintReportClassEntity.政府会计制度单位基本情况表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "SKSSQ";
                    ce_2.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_2);
                    // The local is named ce_4 although it is the third cell added. Order in
                    // listData follows the Add calls, not the variable names.
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_BZDW"; // 编制单位;
                    // The value comes from the shared Commons.App.SelectedQYXX, so it reflects
                    // application state at call time rather than any parameter. The null check
                    // runs first, so QYMC is never read on a null selection. string.IsNullOrEmpty
                    // does not treat whitespace as empty, so a QYMC made only of spaces is copied
                    // as is.
                    if (Commons.App.SelectedQYXX != null && !string.IsNullOrEmpty(Commons.App.SelectedQYXX.QYMC))
                    {
                        ce_4.CellValue = Commons.App.SelectedQYXX.QYMC;
                    }
                    else
                    {
                        // The fallback is a single space, not an empty string, so the cell always
                        // holds a one-character value when there is no selection or the name is
                        // null or empty.
                        ce_4.CellValue = " ";
                    }

                    listData.Add(ce_4);



                }
                // The 预算单位 blocks all read P_TableClass[4], except 附表5, which writes no class. The
                // main table uses name entry 2, number entry 14, and headings 4 and 5.
                if (TabClass == FinancePrintReportClassEntity.预算单位基本情况表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[4]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[2]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    // Numbers 14, 15 and 16 go to the main table, 附表一 and 附表二 in that order. 附表三,
                    // 附表4 and 附表5 write no number.
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[14]);
                    listData.Add(ce_4);
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[4]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[5]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_7);
                }

                // The 附表一部门情况表 block matches the main table in class (4) and headings (4 and 5).
                // It differs only in P_TableName[4] and P_TableNumber[15].
                if (TabClass == FinancePrintReportClassEntity.预算单位基本情况附表一部门情况表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[4]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[4]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[15]);
                    listData.Add(ce_4);
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[4]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[5]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_7);
                }

                // The 附表二单位职务情况表 block drops the headings and writes five cells: the date, class
                // entry 4, name entry 5, number entry 16, and SKSSQ.
                if (TabClass == FinancePrintReportClassEntity.预算单位基本情况附表二单位职务情况表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[4]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[5]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[16]);
                    listData.Add(ce_4);
                    // SKSSQ again follows the number directly, because no headings are written for
                    // this table.
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "SKSSQ";
                    ce_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_5);

                }

                // The 附表三从业人员情况表 block and the 附表4 block below are identical. Each writes three
                // cells: the date, class entry 4, and SKSSQ. A change meant for both must be made
                // in both places.
                if (TabClass == FinancePrintReportClassEntity.预算单位基本情况附表三从业人员情况表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[4]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "SKSSQ";
                    ce_3.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_3);
                }

                // This block has the same three cells as 附表三. Neither block writes a name, a
                // number or headings.
                if (TabClass == FinancePrintReportClassEntity.预算单位基本情况附表4)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[4]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "SKSSQ";
                    ce_3.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_3);
                }
                // The 附表5 block writes only the two dates. This is the smallest output of any
                // block here, with SKSSQ as the second cell.
                if (TabClass == FinancePrintReportClassEntity.预算单位基本情况附表5)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "SKSSQ";
                    ce_2.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(ce_2);
                }
                #endregion
                #region  基本数字表
                // The 部门整体 blocks divide by class. 执法, 教育类 and 科技类 read P_TableClass[5]. 公检法,
                // 其他行政单位, 机关, 其他核算单位部门 and 国有资产 read P_TableClass[6]. The 执法 block itself uses
                // name entry 2 and number entry 22.
                if (TabClass == FinancePrintReportClassEntity.部门整体执法单位基本数据表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[5]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[2]);
                    listData.Add(ce_3);

                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[22]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    // The headings come from entry 10, shared with the 新会计准则 balance sheets, and
                    // entry 16. No other block reads entry 16.
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[10]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[16]);
                    listData.Add(ce_6);
                    CellEntity ce_9 = new CellEntity();
                    ce_9.ParameterName = "SKSSQ";
                    ce_9.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_9.CellDataType = DataType.StringType;
                    listData.Add(ce_9);
                }
                // The 部门整体教育类基本数据表 block writes no headings. It uses name entry 4 and number entry
                // 23, producing five cells.
                if (TabClass == FinancePrintReportClassEntity.部门整体教育类基本数据表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[5]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[4]);
                    listData.Add(ce_3);

                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[23]);
                    listData.Add(ce_4);

                    // The local is named ce_9, but only the order of the Add calls matters: SKSSQ
                    // is the fifth cell here.
                    CellEntity ce_9 = new CellEntity();
                    ce_9.ParameterName = "SKSSQ";
                    ce_9.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_9.CellDataType = DataType.StringType;
                    listData.Add(ce_9);
                }

                // The 部门整体科技类基本数据表 block uses name entry 5 and number entry 24 and writes no
                // headings.
                if (TabClass == FinancePrintReportClassEntity.部门整体科技类基本数据表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[5]);
                    listData.Add(ce_2);
                    // The locals ce_4 and ce_3 are declared in swapped order, but the name is
                    // still added before the number, which matches the blocks above.
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableName";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableName[5]);
                    listData.Add(ce_4);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableNumber";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableNumber[24]);
                    listData.Add(ce_3);

                    CellEntity ce_9 = new CellEntity();
                    ce_9.ParameterName = "SKSSQ";
                    ce_9.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_9.CellDataType = DataType.StringType;
                    listData.Add(ce_9);
                }

                // The 部门整体公检法基本数据表 block uses number entry 17 and name entry 2. In this block and
                // the three after it, P_TableNumber is added before P_TableName, reversing the
                // order used elsewhere. This matters only to code that reads listData by position.
                if (TabClass == FinancePrintReportClassEntity.部门整体公检法基本数据表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[6]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableNumber";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableNumber[17]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableName";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableName[2]);
                    listData.Add(ce_4);

                    // First-heading entry 14 is shared by the 公检法, 其他行政单位, 机关 and 其他核算单位部门 blocks,
                    // and no other block uses it.
                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[14]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    // The second heading is chosen by month span, with years ignored. Months run
                    // from 1 to 12, so the difference is 11 only when KSSJ falls in January and
                    // JZQQ in December. For example, KSSJ month 1 with JZQQ month 12 gives 11, so
                    // entry 17 is used. KSSJ month 1 with JZQQ month 6 gives 5, so entry 15 is
                    // used. KSSJ month 12 with JZQQ month 1 gives -11, which also selects entry
                    // 15.
                    if (JZQQ.Month - KSSJ.Month == 11)
                    {
                        ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[17]);
                    }
                    else
                    {
                        ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[15]);
                    }
                    listData.Add(ce_6);

                    CellEntity ce_7 = new CellEntity();
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }

                // The 部门整体其他行政单位基本数据表 block uses number entry 18 and name entry 2, with the same
                // reversed number-before-name order as the 公检法 block.
                if (TabClass == FinancePrintReportClassEntity.部门整体其他行政单位基本数据表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[6]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableNumber";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableNumber[18]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableName";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableName[2]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[14]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    // Entry 17 is used unconditionally, with no month test. This block therefore
                    // always prints the heading that the 公检法 block shows only for a
                    // January-to-December span, whatever KSSJ and JZQQ hold.
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[17]);
                    listData.Add(ce_6);

                    CellEntity ce_7 = new CellEntity();
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }

                // The 部门整体机关基本数据表 block uses number entry 19 and name entry 4. Its second heading
                // repeats the month-span choice made in the 公检法 block.
                if (TabClass == FinancePrintReportClassEntity.部门整体机关基本数据表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[6]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableNumber";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableNumber[19]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableName";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableName[4]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[14]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    // This is the same test as in the 公检法 block: entry 17 only when JZQQ.Month
                    // minus KSSJ.Month is exactly 11, otherwise entry 15. Both copies must be
                    // changed together for the two reports to stay consistent.
                    if (JZQQ.Month - KSSJ.Month == 11)
                    {
                        ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[17]);
                    }
                    else
                    {
                        ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[15]);
                    }
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }

                // The 部门整体其他核算单位部门 block uses number entry 20 and name entry 4. Like 其他行政单位, it
                // uses fixed heading entry 17.
                if (TabClass == FinancePrintReportClassEntity.部门整体其他核算单位部门)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[6]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableNumber";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableNumber[20]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableName";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableName[4]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[14]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[17]);
                    listData.Add(ce_6);

                    CellEntity ce_7 = new CellEntity();
                    ce_7.ParameterName = "SKSSQ";
                    ce_7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_7.CellDataType = DataType.StringType;
                    listData.Add(ce_7);
                }

                // The 部门整体国有资产占用使用情况统计表 block writes the most cells, ten in all: the date, class
                // entry 6, name entry 1, number entry 25, five headings, and SKSSQ. Headings 1 to
                // 4 use entries 8, 9, 8, 9, the same as the 未执行新会计准则 balance sheet.
                if (TabClass == FinancePrintReportClassEntity.部门整体国有资产占用使用情况统计表)
                {
                    CellEntity ce_1 = new CellEntity();
                    ce_1.CellDataType = DataType.StringType;
                    ce_1.ParameterName = "P_DateTime";
                    ce_1.CellValue = reportDate.ToString("yyyy年MM月dd日");
                    listData.Add(ce_1);
                    CellEntity ce_2 = new CellEntity();
                    ce_2.CellDataType = DataType.StringType;
                    ce_2.ParameterName = "P_TableClass";
                    ce_2.CellValue = Convert.ToString(Commons.Common.P_TableClass[6]);
                    listData.Add(ce_2);
                    CellEntity ce_3 = new CellEntity();
                    ce_3.CellDataType = DataType.StringType;
                    ce_3.ParameterName = "P_TableName";
                    ce_3.CellValue = Convert.ToString(Commons.Common.P_TableName[1]);
                    listData.Add(ce_3);
                    CellEntity ce_4 = new CellEntity();
                    ce_4.CellDataType = DataType.StringType;
                    ce_4.ParameterName = "P_TableNumber";
                    ce_4.CellValue = Convert.ToString(Commons.Common.P_TableNumber[25]);
                    listData.Add(ce_4);

                    CellEntity ce_5 = new CellEntity();
                    ce_5.CellDataType = DataType.StringType;
                    ce_5.ParameterName = "P_ColName1";
                    ce_5.CellValue = Convert.ToString(Commons.Common.P_TableColName[8]);
                    listData.Add(ce_5);
                    CellEntity ce_6 = new CellEntity();
                    ce_6.CellDataType = DataType.StringType;
                    ce_6.ParameterName = "P_ColName2";
                    ce_6.CellValue = Convert.ToString(Commons.Common.P_TableColName[9]);
                    listData.Add(ce_6);
                    CellEntity ce_7 = new CellEntity();
                    ce_7.CellDataType = DataType.StringType;
                    ce_7.ParameterName = "P_ColName3";
                    ce_7.CellValue = Convert.ToString(Commons.Common.P_TableColName[8]);
                    listData.Add(ce_7);
                    CellEntity ce_8 = new CellEntity();
                    ce_8.CellDataType = DataType.StringType;
                    ce_8.ParameterName = "P_ColName4";
                    ce_8.CellValue = Convert.ToString(Commons.Common.P_TableColName[9]);
                    listData.Add(ce_8);
                    // P_ColName5 is written only here, from entry 13. The local is named ce_10,
                    // yet it is added before ce_9 (SKSSQ), because position follows the Add calls.
                    CellEntity ce_10 = new CellEntity();
                    ce_10.CellDataType = DataType.StringType;
                    ce_10.ParameterName = "P_ColName5";
                    ce_10.CellValue = Convert.ToString(Commons.Common.P_TableColName[13]);
                    listData.Add(ce_10);
                    CellEntity ce_9 = new CellEntity();
                    ce_9.ParameterName = "SKSSQ";
                    ce_9.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    ce_9.CellDataType = DataType.StringType;
                    listData.Add(ce_9);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The bare throw rethrows the caught exception unchanged, so callers see the
                // original type and stack trace. Nothing is logged or undone, and listData keeps
                // whatever cells the matching block had added before the failure.
                throw;
            }

        }
    }
}
