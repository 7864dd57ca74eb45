/*
 * Builds the header cells for a printed financial, tax or school report. FillZCFZTableHeader
 * receives a report kind, a report date and a second date JZQQ, and appends CellEntity items to
 * the caller's list. Each item is a text value keyed by a ParameterName such as P_DateTime,
 * P_TableClass, P_TableName, P_TableNumber, P_ColName1 to P_ColName5, SKSSQ or P_BZDW. Most text
 * comes from the two dates and from fixed indexes into the shared Common collections P_TableClass,
 * P_TableName, P_TableNumber and P_TableColName, chosen per report kind; one kind reads
 * App.SelectedQYXX instead. Nothing is returned, so the caller must pass a non-null list and read
 * it afterwards.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    /// <summary>
    /// 财务报表打印类
    /// </summary>
    public partial class ReportPrintClass
    {

        /// <summary>
        /// 填写报表表头
        /// </summary>
        /// <param name="TabClass">表格类型</param>
        /// <param name="listData">数据列表</param>
        private static void FillZCFZTableHeader(FinancePrintReportClassEntity TabClass, List<CellEntity> listData, DateTime reportDate, DateTime JZQQ)
        {
            // Every report kind below is tested by its own if, not else-if, so all the comparisons
            // run in turn. Each block compares TabClass with a different enum member and, on a
            // match, appends its cells in the order written. A TabClass that matches none of the
            // members tested here leaves listData as it was, without any error. The list is only
            // appended to and never cleared, so cells already in it stay in front. Calling twice
            // with the same arguments adds a second set of cells carrying the same ParameterName
            // keys.
            try
            {
                UC_FinanceReportClassEntity ReportEntity = new UC_FinanceReportClassEntity();
                ReportEntity.TableColName = new List<P_TableColName>();
                // For 资产负债表: nine cells in all. They are the report date, class entry 1, name
                // entry 1, number entry 1, four column headings and SKSSQ. The four headings
                // repeat entries 8 and 9 as a pair.
                if (TabClass == FinancePrintReportClassEntity.资产负债表)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    // Every cell built in this method is typed DataType.Text, so the dates too
                    // reach the report as already-formatted strings rather than as date values.
                    cellEntity1.CellDataType = DataType.Text;
                    // ParameterName is the only field that tells these cells apart, since all of
                    // them share DataType.Text. The same key strings recur in every block, so
                    // renaming a key means changing it in each block that emits it.
                    cellEntity1.ParameterName = "P_DateTime";
                    // The custom format pads month and day to two digits and puts the literal 年, 月
                    // and 日 after year, month and day. So month 3, day 5 of a four-digit year Y
                    // prints as Y年03月05日. Any time-of-day part of reportDate is dropped.
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    // Cells are appended one at a time in this fixed order. An exception part way
                    // through a block leaves that block's earlier cells already in listData.
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    // Convert.ToString turns the element at index 1 of the shared P_TableClass
                    // collection into text. The index is fixed here, so reordering that collection
                    // changes what every block using the same index prints. If the lookup throws,
                    // the catch at the end rethrows it and the cells already added stay in the
                    // list.
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[1]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    // P_TableName and P_TableNumber read separate collections, each with its own
                    // index, so a report's title and number are picked independently. This block
                    // happens to use entry 1 for both.
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[1]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[1]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_1 = new CellEntity();
                    cellEntity_1.CellDataType = DataType.Text;
                    cellEntity_1.ParameterName = "P_ColName1";
                    // P_ColName1 and P_ColName2 come from P_TableColName at entries 8 and 9. Which
                    // entries a block uses is fixed per report kind in code and is not computed
                    // from TabClass.
                    cellEntity_1.CellValue = Convert.ToString(Common.P_TableColName[8]);//列名1(资产科目名称)
                    listData.Add(cellEntity_1);

                    CellEntity cellEntity_2 = new CellEntity();
                    cellEntity_2.CellDataType = DataType.Text;
                    cellEntity_2.ParameterName = "P_ColName2";
                    cellEntity_2.CellValue = Convert.ToString(Common.P_TableColName[9]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_2);

                    CellEntity cellEntity_3 = new CellEntity();
                    cellEntity_3.CellDataType = DataType.Text;
                    cellEntity_3.ParameterName = "P_ColName3";
                    // P_ColName3 and P_ColName4 reuse entries 8 and 9, the same ones as P_ColName1
                    // and P_ColName2, so the two heading pairs always print identical text.
                    cellEntity_3.CellValue = Convert.ToString(Common.P_TableColName[8]);//列名3(资产科目名称)
                    listData.Add(cellEntity_3);

                    CellEntity cellEntity_4 = new CellEntity();
                    cellEntity_4.CellDataType = DataType.Text;
                    cellEntity_4.ParameterName = "P_ColName4";
                    cellEntity_4.CellValue = Convert.ToString(Common.P_TableColName[9]);//列名4(负债和所有者权益科目名称)
                    listData.Add(cellEntity_4);


                    CellEntity cellEntity_5 = new CellEntity();
                    cellEntity_5.CellDataType = DataType.Text;
                    // SKSSQ takes its text from JZQQ, not reportDate, in the same year-month-day
                    // format. The two dates are independent inputs, and nothing here checks how
                    // they relate to each other.
                    cellEntity_5.ParameterName = "SKSSQ";
                    cellEntity_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_5);
                }
                // For 小企业资产负债表银行: seven cells. It uses class entry 1, name entry 2 and number
                // entry 2. It adds only two column headings, taken from entries 10 and 11 rather
                // than 8 and 9, so no P_ColName3 or P_ColName4 cell is produced for this kind.
                if (TabClass == FinancePrintReportClassEntity.小企业资产负债表银行)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[1]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    // The class entry is the same 1 as in the 资产负债表 block, but the name and number
                    // entries both move to 2. The printed title and number therefore differ while
                    // the class text stays the same.
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[2]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[2]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_1 = new CellEntity();
                    cellEntity_1.CellDataType = DataType.Text;
                    cellEntity_1.ParameterName = "P_ColName1";
                    // Column entries 10 and 11 are used again by 资产负债表银行 below and, for the first
                    // heading only, by 中小学校预算内经费年终收支决算汇总表.
                    cellEntity_1.CellValue = Convert.ToString(Common.P_TableColName[10]);//列名1(资产科目名称)
                    listData.Add(cellEntity_1);

                    CellEntity cellEntity_2 = new CellEntity();
                    cellEntity_2.CellDataType = DataType.Text;
                    cellEntity_2.ParameterName = "P_ColName2";
                    cellEntity_2.CellValue = Convert.ToString(Common.P_TableColName[11]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_2);

                    CellEntity cellEntity_5 = new CellEntity();
                    cellEntity_5.CellDataType = DataType.Text;
                    cellEntity_5.ParameterName = "SKSSQ";
                    cellEntity_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_5);
                }
                // For 资产负债表银行: seven cells. It shares class entry 1 and column entries 10 and 11
                // with the previous block but takes name entry 4 and number entry 3. The two kinds
                // therefore print the same class and headings under a different title and number.
                if (TabClass == FinancePrintReportClassEntity.资产负债表银行)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[1]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[4]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[3]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_1 = new CellEntity();
                    cellEntity_1.CellDataType = DataType.Text;
                    cellEntity_1.ParameterName = "P_ColName1";
                    cellEntity_1.CellValue = Convert.ToString(Common.P_TableColName[10]);//列名1(资产科目名称)
                    listData.Add(cellEntity_1);

                    CellEntity cellEntity_2 = new CellEntity();
                    cellEntity_2.CellDataType = DataType.Text;
                    cellEntity_2.ParameterName = "P_ColName2";
                    cellEntity_2.CellValue = Convert.ToString(Common.P_TableColName[11]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_2);

                    // This block names its SKSSQ cell cellEntity_3, not cellEntity_5 as elsewhere.
                    // The local name has no effect; only ParameterName identifies the cell in the
                    // list.
                    CellEntity cellEntity_3 = new CellEntity();
                    cellEntity_3.CellDataType = DataType.Text;
                    cellEntity_3.ParameterName = "SKSSQ";
                    cellEntity_3.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_3);
                }
                // For 小企业资产负债表民航: five cells, using class entry 1, name entry 5 and number entry
                // 4. No column heading cells are added, so listData receives no P_ColName entries
                // for this kind.
                if (TabClass == FinancePrintReportClassEntity.小企业资产负债表民航)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[1]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[5]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[4]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_5 = new CellEntity();
                    cellEntity_5.CellDataType = DataType.Text;
                    cellEntity_5.ParameterName = "SKSSQ";
                    cellEntity_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_5);
                }
                // For 小企业资产负债表民办非企业: seven cells. It switches to class entry 3 and uses name entry
                // 3, number entry 10 and column entries 4 and 5.
                if (TabClass == FinancePrintReportClassEntity.小企业资产负债表民办非企业)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    // Class entry 3 is used only here, by 资产负债表民办非企业 and by 支出情况明细表. The
                    // balance-sheet kinds above this block all use entry 1.
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[3]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[3]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[10]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);
                    CellEntity cellEntity_1 = new CellEntity();
                    cellEntity_1.CellDataType = DataType.Text;
                    cellEntity_1.ParameterName = "P_ColName1";
                    cellEntity_1.CellValue = Convert.ToString(Common.P_TableColName[4]);//列名1(资产科目名称)
                    listData.Add(cellEntity_1);

                    CellEntity cellEntity_2 = new CellEntity();
                    cellEntity_2.CellDataType = DataType.Text;
                    cellEntity_2.ParameterName = "P_ColName2";
                    cellEntity_2.CellValue = Convert.ToString(Common.P_TableColName[5]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_2);
                    CellEntity cellEntity_3 = new CellEntity();
                    cellEntity_3.CellDataType = DataType.Text;
                    cellEntity_3.ParameterName = "SKSSQ";
                    cellEntity_3.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_3);
                }
                // For 资产负债表民办非企业: seven cells. It keeps class entry 3 as in the previous block but
                // takes name entry 6 and number entry 11. Both of its column headings are read
                // from the same entry 3.
                if (TabClass == FinancePrintReportClassEntity.资产负债表民办非企业)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[3]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[6]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[11]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_1 = new CellEntity();
                    cellEntity_1.CellDataType = DataType.Text;
                    cellEntity_1.ParameterName = "P_ColName1";
                    cellEntity_1.CellValue = Convert.ToString(Common.P_TableColName[3]);//列名1(资产科目名称)
                    listData.Add(cellEntity_1);

                    CellEntity cellEntity_2 = new CellEntity();
                    cellEntity_2.CellDataType = DataType.Text;
                    cellEntity_2.ParameterName = "P_ColName2";
                    // P_ColName2 reads entry 3, the same as P_ColName1 two cells earlier, so both
                    // headings print identical text for this kind.
                    cellEntity_2.CellValue = Convert.ToString(Common.P_TableColName[3]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_2);

                    CellEntity cellEntity_3 = new CellEntity();
                    cellEntity_3.CellDataType = DataType.Text;
                    cellEntity_3.ParameterName = "SKSSQ";
                    cellEntity_3.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_3);
                }
                //收入支出决算表
                if (TabClass == FinancePrintReportClassEntity.收入支出决算表)
                {
                    // For 收入支出决算表: nine cells laid out like the 资产负债表 block, with four column
                    // headings forming a repeated pair. It uses class entry 2, name entry 1,
                    // number entry 5 and column entries 6 and 7.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    // Class entry 2 is shared by 收入支出决算表, 三公经费支出决算统计表, 支出表 and 支出情况明细表A.
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[2]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    // Name entry 1 is the same entry used by the 资产负债表 block, so both kinds print
                    // the same title text and are told apart by their number entry, 5 here against
                    // 1 there.
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[1]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[5]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_1 = new CellEntity();
                    cellEntity_1.CellDataType = DataType.Text;
                    cellEntity_1.ParameterName = "P_ColName1";
                    cellEntity_1.CellValue = Convert.ToString(Common.P_TableColName[6]);//列名1(资产科目名称)
                    listData.Add(cellEntity_1);

                    CellEntity cellEntity_2 = new CellEntity();
                    cellEntity_2.CellDataType = DataType.Text;
                    cellEntity_2.ParameterName = "P_ColName2";
                    cellEntity_2.CellValue = Convert.ToString(Common.P_TableColName[7]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_2);

                    CellEntity cellEntity_3 = new CellEntity();
                    cellEntity_3.CellDataType = DataType.Text;
                    cellEntity_3.ParameterName = "P_ColName3";
                    // P_ColName3 and P_ColName4 repeat entries 6 and 7, matching P_ColName1 and
                    // P_ColName2 just above.
                    cellEntity_3.CellValue = Convert.ToString(Common.P_TableColName[6]);//列名3(资产科目名称)
                    listData.Add(cellEntity_3);

                    CellEntity cellEntity_4 = new CellEntity();
                    cellEntity_4.CellDataType = DataType.Text;
                    cellEntity_4.ParameterName = "P_ColName4";
                    cellEntity_4.CellValue = Convert.ToString(Common.P_TableColName[7]);//列名4(负债和所有者权益科目名称)
                    listData.Add(cellEntity_4);

                    CellEntity cellEntity_5 = new CellEntity();
                    cellEntity_5.CellDataType = DataType.Text;
                    cellEntity_5.ParameterName = "SKSSQ";
                    cellEntity_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_5);
                }
                //三公经费支出决算统计表
                if (TabClass == FinancePrintReportClassEntity.三公经费支出决算统计表)
                {
                    // For 三公经费支出决算统计表: seven cells, using class entry 2, name entry 2, number
                    // entry 6 and column entries 4 and 5, with no second heading pair.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[2]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[2]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[6]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_1 = new CellEntity();
                    cellEntity_1.CellDataType = DataType.Text;
                    cellEntity_1.ParameterName = "P_ColName1";
                    cellEntity_1.CellValue = Convert.ToString(Common.P_TableColName[4]);//列名1(资产科目名称)
                    listData.Add(cellEntity_1);

                    CellEntity cellEntity_2 = new CellEntity();
                    cellEntity_2.CellDataType = DataType.Text;
                    cellEntity_2.ParameterName = "P_ColName2";
                    cellEntity_2.CellValue = Convert.ToString(Common.P_TableColName[5]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_2);

                    CellEntity cellEntity_5 = new CellEntity();
                    cellEntity_5.CellDataType = DataType.Text;
                    cellEntity_5.ParameterName = "SKSSQ";
                    cellEntity_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_5);
                }
                // For 支出表: seven cells. Class entry 2 and column entries 4 and 5 are the same as
                // in the previous block, while name entry 4 and number entry 7 set this kind
                // apart.
                if (TabClass == FinancePrintReportClassEntity.支出表)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[2]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[4]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[7]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_1 = new CellEntity();
                    cellEntity_1.CellDataType = DataType.Text;
                    cellEntity_1.ParameterName = "P_ColName1";
                    cellEntity_1.CellValue = Convert.ToString(Common.P_TableColName[4]);//列名1(资产科目名称)
                    listData.Add(cellEntity_1);

                    CellEntity cellEntity_2 = new CellEntity();
                    cellEntity_2.CellDataType = DataType.Text;
                    cellEntity_2.ParameterName = "P_ColName2";
                    cellEntity_2.CellValue = Convert.ToString(Common.P_TableColName[5]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_2);

                    CellEntity cellEntity_5 = new CellEntity();
                    cellEntity_5.CellDataType = DataType.Text;
                    cellEntity_5.ParameterName = "SKSSQ";
                    cellEntity_5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_5);
                }
                // For 支出情况明细表: nine cells with a repeated heading pair from entries 6 and 7, the
                // same layout as 收入支出决算表. It differs in using class entry 3, name entry 1 and
                // number entry 9.
                if (TabClass == FinancePrintReportClassEntity.支出情况明细表)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[3]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[1]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[9]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    // The cells in this block are numbered cellEntity_6 to cellEntity_10 rather
                    // than _1 to _5. Their ParameterName keys are still P_ColName1 to P_ColName4
                    // and SKSSQ, as in the other blocks.
                    CellEntity cellEntity_6 = new CellEntity();
                    cellEntity_6.CellDataType = DataType.Text;
                    cellEntity_6.ParameterName = "P_ColName1";
                    cellEntity_6.CellValue = Convert.ToString(Common.P_TableColName[6]);//列名1(资产科目名称)
                    listData.Add(cellEntity_6);

                    CellEntity cellEntity_7 = new CellEntity();
                    cellEntity_7.CellDataType = DataType.Text;
                    cellEntity_7.ParameterName = "P_ColName2";
                    cellEntity_7.CellValue = Convert.ToString(Common.P_TableColName[7]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity_7);

                    CellEntity cellEntity_8 = new CellEntity();
                    cellEntity_8.CellDataType = DataType.Text;
                    cellEntity_8.ParameterName = "P_ColName3";
                    cellEntity_8.CellValue = Convert.ToString(Common.P_TableColName[6]);//列名3(资产科目名称)
                    listData.Add(cellEntity_8);

                    CellEntity cellEntity_9 = new CellEntity();
                    cellEntity_9.CellDataType = DataType.Text;
                    cellEntity_9.ParameterName = "P_ColName4";
                    cellEntity_9.CellValue = Convert.ToString(Common.P_TableColName[7]);//列名4(负债和所有者权益科目名称)
                    listData.Add(cellEntity_9);

                    CellEntity cellEntity_10 = new CellEntity();
                    cellEntity_10.CellDataType = DataType.Text;
                    cellEntity_10.ParameterName = "SKSSQ";
                    cellEntity_10.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_10);
                }
                // For 支出情况明细表A: five cells, using class entry 2, name entry 5 and number entry 8,
                // with no column headings. 支出情况明细表 above, by contrast, uses class entry 3 and four
                // headings.
                if (TabClass == FinancePrintReportClassEntity.支出情况明细表A)
                {
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[2]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[5]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[8]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity_10 = new CellEntity();
                    cellEntity_10.CellDataType = DataType.Text;
                    cellEntity_10.ParameterName = "SKSSQ";
                    cellEntity_10.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity_10);
                }
                //小企业现金流量表
                if (TabClass == FinancePrintReportClassEntity.小企业现金流量表)
                {
                    // For 小企业现金流量表: three cells only, namely the date, class entry 4 and SKSSQ. No
                    // P_TableName, P_TableNumber or column heading cell is added for this kind.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    // Class entry 4 is shared by this block, 应交税费明细表, 查账征收表, 固定生产能源企业所得税预缴申报表 and
                    // 企业所得税年度纳税申报基础信息表.
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[4]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "SKSSQ";
                    cellEntity6.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity6);
                }
                //小企业所有者权益变动表
                if (TabClass == FinancePrintReportClassEntity.小企业所有者权益变动表)
                {
                    // For 小企业所有者权益变动表: the smallest header, two cells, the report date and SKSSQ.
                    // Nothing is read from the Common collections, so this kind does not depend on
                    // their contents at all.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "SKSSQ";
                    cellEntity6.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity6);
                }
                //应交税费明细表
                if (TabClass == FinancePrintReportClassEntity.应交税费明细表)
                {
                    // For 应交税费明细表: seven cells, using class entry 4, name entry 4, number entry 15
                    // and column entries 4 and 5.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[4]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[4]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[15]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity1__1 = new CellEntity();
                    cellEntity1__1.CellDataType = DataType.Text;
                    cellEntity1__1.ParameterName = "P_ColName1";
                    cellEntity1__1.CellValue = Convert.ToString(Common.P_TableColName[4]);//列名1(资产科目名称)
                    listData.Add(cellEntity1__1);

                    CellEntity cellEntity2__1 = new CellEntity();
                    cellEntity2__1.CellDataType = DataType.Text;
                    cellEntity2__1.ParameterName = "P_ColName2";
                    cellEntity2__1.CellValue = Convert.ToString(Common.P_TableColName[5]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity2__1);

                    CellEntity cellEntity5 = new CellEntity();
                    cellEntity5.CellDataType = DataType.Text;
                    cellEntity5.ParameterName = "SKSSQ";
                    cellEntity5.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity5);
                }
                //查账征收表
                if (TabClass == FinancePrintReportClassEntity.查账征收表)
                {
                    // For 查账征收表: five cells, using class entry 4, name entry 5 and number entry
                    // 16, with no column headings.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[4]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity3 = new CellEntity();
                    cellEntity3.CellDataType = DataType.Text;
                    cellEntity3.ParameterName = "P_TableName";
                    cellEntity3.CellValue = Convert.ToString(Common.P_TableName[5]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity3);

                    CellEntity cellEntity4 = new CellEntity();
                    cellEntity4.CellDataType = DataType.Text;
                    cellEntity4.ParameterName = "P_TableNumber";
                    cellEntity4.CellValue = Convert.ToString(Common.P_TableNumber[16]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity4);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "SKSSQ";
                    cellEntity6.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity6);
                }
                //固定生产能源企业所得税预缴申报表
                if (TabClass == FinancePrintReportClassEntity.固定生产能源企业所得税预缴申报表)
                {
                    // For 固定生产能源企业所得税预缴申报表: three cells, the date, class entry 4 and SKSSQ. This
                    // is the same shape and class entry as 小企业现金流量表.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity2 = new CellEntity();
                    cellEntity2.CellDataType = DataType.Text;
                    cellEntity2.ParameterName = "P_TableClass";
                    cellEntity2.CellValue = Convert.ToString(Common.P_TableClass[4]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity2);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "SKSSQ";
                    cellEntity6.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity6);
                }
                //居民企业（A类）企业所得税申报表（河南）
                if (TabClass == FinancePrintReportClassEntity.居民企业A类企业所得税申报表河南)
                {
                    // For 居民企业A类企业所得税申报表河南: three cells, the date, SKSSQ and P_BZDW. P_BZDW comes
                    // from the selected company record held in App, not from Common. No class,
                    // name, number or column cells are added, and SKSSQ is appended before P_BZDW.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "SKSSQ";
                    cellEntity6.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity6);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "P_BZDW";
                    // The && short-circuits, so QYMC is read only when App.SelectedQYXX is not
                    // null. IsNullOrEmpty then sends a null or empty QYMC to the fallback as well.
                    // A QYMC made only of whitespace passes this test and is used as it stands.
                    if (App.SelectedQYXX != null && !String.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                    {
                        cellEntity7.CellValue = App.SelectedQYXX.QYMC;//填写单位
                    }
                    else
                    {
                        // The fallback is a single space, so P_BZDW always carries a non-empty
                        // string, even when no company is selected.
                        cellEntity7.CellValue = " ";//填写单位
                    }
                    // This Add sits after the if/else, so the P_BZDW cell is appended exactly once
                    // on either path.
                    listData.Add(cellEntity7);
                }
                //企业所得税年度纳税申报基础信息表
                if (TabClass == FinancePrintReportClassEntity.企业所得税年度纳税申报基础信息表)
                {
                    // For 企业所得税年度纳税申报基础信息表: seven cells, using class entry 4, name entry 2, number
                    // entry 14 and column entries 4 and 5.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    // System.Convert is the same class as the unqualified Convert used elsewhere,
                    // since System is imported, so the full qualification changes nothing.
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[4]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[2]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[14]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity2_1 = new CellEntity();
                    cellEntity2_1.CellDataType = DataType.Text;
                    cellEntity2_1.ParameterName = "P_ColName1";
                    cellEntity2_1.CellValue = Convert.ToString(Common.P_TableColName[4]);//列名1(资产科目名称)
                    listData.Add(cellEntity2_1);

                    CellEntity cellEntity3_1 = new CellEntity();
                    cellEntity3_1.CellDataType = DataType.Text;
                    cellEntity3_1.ParameterName = "P_ColName2";
                    cellEntity3_1.CellValue = Convert.ToString(Common.P_TableColName[5]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity3_1);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
                //中小学校预算内经费年终收支决算汇总表
                if (TabClass == FinancePrintReportClassEntity.中小学校预算内经费年终收支决算汇总表)
                {
                    // For 中小学校预算内经费年终收支决算汇总表: seven cells. It uses name entry 2, number entry 22
                    // and column entries 10 and 16. Entry 16 is read by no other block.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    // Class entry 5 is used only by the three blocks that start here: this one,
                    // 中小学校预算内经费年终收支明细表 and 农民负担承受能力监测和体制外资金统计表.
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[5]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[2]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[22]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity2_1 = new CellEntity();
                    cellEntity2_1.CellDataType = DataType.Text;
                    cellEntity2_1.ParameterName = "P_ColName1";
                    cellEntity2_1.CellValue = Convert.ToString(Common.P_TableColName[10]);//列名1(资产科目名称)
                    listData.Add(cellEntity2_1);

                    CellEntity cellEntity3_1 = new CellEntity();
                    cellEntity3_1.CellDataType = DataType.Text;
                    cellEntity3_1.ParameterName = "P_ColName2";
                    cellEntity3_1.CellValue = Convert.ToString(Common.P_TableColName[16]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity3_1);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
                //中小学校预算内经费年终收支明细表
                if (TabClass == FinancePrintReportClassEntity.中小学校预算内经费年终收支明细表)
                {
                    // For 中小学校预算内经费年终收支明细表: five cells, using class entry 5, name entry 4 and
                    // number entry 23, with no column headings.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[5]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[4]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[23]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
                //农民负担承受能力监测和体制外资金统计表
                if (TabClass == FinancePrintReportClassEntity.农民负担承受能力监测和体制外资金统计表)
                {
                    // For 农民负担承受能力监测和体制外资金统计表: five cells, using class entry 5, name entry 5 and
                    // number entry 24, with no column headings. The three class-5 kinds differ
                    // only in their name and number entries and in whether headings are added.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[5]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[5]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[24]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
                //高等学校本科教育基本情况表
                if (TabClass == FinancePrintReportClassEntity.高等学校本科教育基本情况表)
                {
                    // For 高等学校本科教育基本情况表: seven cells, using class entry 6, number entry 17, name
                    // entry 2 and column entries 14 and 15. Here and in the next three blocks,
                    // P_TableNumber is appended before P_TableName, the reverse of the blocks
                    // above. A reader of listData that goes by position rather than by
                    // ParameterName would see those two swapped.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    // Class entry 6 is shared by the four school information kinds, from this
                    // block through 基础教育学校基本情况表上年, and by 增值税预缴表.
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[6]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[17]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[2]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);


                    CellEntity cellEntity2_1 = new CellEntity();
                    cellEntity2_1.CellDataType = DataType.Text;
                    cellEntity2_1.ParameterName = "P_ColName1";
                    cellEntity2_1.CellValue = Convert.ToString(Common.P_TableColName[14]);//列名1(资产科目名称)
                    listData.Add(cellEntity2_1);

                    CellEntity cellEntity3_1 = new CellEntity();
                    cellEntity3_1.CellDataType = DataType.Text;
                    cellEntity3_1.ParameterName = "P_ColName2";
                    cellEntity3_1.CellValue = Convert.ToString(Common.P_TableColName[15]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity3_1);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
                //高等职业学校基本情况表
                if (TabClass == FinancePrintReportClassEntity.高等职业学校基本情况表)
                {
                    // For 高等职业学校基本情况表: seven cells, using class entry 6, number entry 18 and name
                    // entry 2. Its second column heading is entry 17, where 高等学校本科教育基本情况表 uses 15.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[6]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[18]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[2]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);

                    CellEntity cellEntity2_1 = new CellEntity();
                    cellEntity2_1.CellDataType = DataType.Text;
                    cellEntity2_1.ParameterName = "P_ColName1";
                    cellEntity2_1.CellValue = Convert.ToString(Common.P_TableColName[14]);//列名1(资产科目名称)
                    listData.Add(cellEntity2_1);

                    CellEntity cellEntity3_1 = new CellEntity();
                    cellEntity3_1.CellDataType = DataType.Text;
                    cellEntity3_1.ParameterName = "P_ColName2";
                    cellEntity3_1.CellValue = Convert.ToString(Common.P_TableColName[17]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity3_1);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
                //中等职业学校基本情况表
                if (TabClass == FinancePrintReportClassEntity.中等职业学校基本情况表)
                {
                    // For 中等职业学校基本情况表: seven cells, using class entry 6, number entry 19, name
                    // entry 4 and column entries 14 and 15.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[6]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[19]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[4]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);

                    CellEntity cellEntity2_1 = new CellEntity();
                    cellEntity2_1.CellDataType = DataType.Text;
                    cellEntity2_1.ParameterName = "P_ColName1";
                    cellEntity2_1.CellValue = Convert.ToString(Common.P_TableColName[14]);//列名1(资产科目名称)
                    listData.Add(cellEntity2_1);

                    CellEntity cellEntity3_1 = new CellEntity();
                    cellEntity3_1.CellDataType = DataType.Text;
                    cellEntity3_1.ParameterName = "P_ColName2";
                    cellEntity3_1.CellValue = Convert.ToString(Common.P_TableColName[15]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity3_1);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
                //基础教育学校基本情况表（上年）
                if (TabClass == FinancePrintReportClassEntity.基础教育学校基本情况表上年)
                {
                    // For 基础教育学校基本情况表上年: seven cells, using class entry 6, number entry 20, name
                    // entry 4 and column entries 14 and 17.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[6]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[20]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[4]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);

                    CellEntity cellEntity2_1 = new CellEntity();
                    cellEntity2_1.CellDataType = DataType.Text;
                    cellEntity2_1.ParameterName = "P_ColName1";
                    cellEntity2_1.CellValue = Convert.ToString(Common.P_TableColName[14]);//列名1(资产科目名称)
                    listData.Add(cellEntity2_1);

                    CellEntity cellEntity3_1 = new CellEntity();
                    cellEntity3_1.CellDataType = DataType.Text;
                    cellEntity3_1.ParameterName = "P_ColName2";
                    cellEntity3_1.CellValue = Convert.ToString(Common.P_TableColName[17]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity3_1);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
                //增值税预缴表
                if (TabClass == FinancePrintReportClassEntity.增值税预缴表)
                {
                    // For 增值税预缴表: ten cells, the most of any kind. It uses class entry 6, name
                    // entry 1 and number entry 25, and P_TableName again comes before
                    // P_TableNumber. It has the repeated heading pair from entries 8 and 9, as in
                    // 资产负债表, plus a fifth heading.
                    CellEntity cellEntity1 = new CellEntity();
                    cellEntity1.CellDataType = DataType.Text;
                    cellEntity1.ParameterName = "P_DateTime";
                    cellEntity1.CellValue = reportDate.ToString("yyyy年MM月dd日");//报表日期
                    listData.Add(cellEntity1);

                    CellEntity cellEntity6 = new CellEntity();
                    cellEntity6.CellDataType = DataType.Text;
                    cellEntity6.ParameterName = "P_TableClass";
                    cellEntity6.CellValue = System.Convert.ToString(Common.P_TableClass[6]);//表样类别(小企业会计准则、企业会计准则、政府会计制度、施工企业会计制度)
                    listData.Add(cellEntity6);

                    CellEntity cellEntity6_1 = new CellEntity();
                    cellEntity6_1.CellDataType = DataType.Text;
                    cellEntity6_1.ParameterName = "P_TableName";
                    cellEntity6_1.CellValue = System.Convert.ToString(Common.P_TableName[1]);//报表名称(资产负债表、利润表、现金流量表)
                    listData.Add(cellEntity6_1);

                    CellEntity cellEntity6_2 = new CellEntity();
                    cellEntity6_2.CellDataType = DataType.Text;
                    cellEntity6_2.ParameterName = "P_TableNumber";
                    // No two blocks share a P_TableNumber entry. The number cell alone is
                    // therefore the one header value that differs between every pair of kinds that
                    // set it.
                    cellEntity6_2.CellValue = System.Convert.ToString(Common.P_TableNumber[25]);//报表名称(小企业会计准则编：资产负债表01表)
                    listData.Add(cellEntity6_2);

                    CellEntity cellEntity2_1 = new CellEntity();
                    cellEntity2_1.CellDataType = DataType.Text;
                    cellEntity2_1.ParameterName = "P_ColName1";
                    cellEntity2_1.CellValue = Convert.ToString(Common.P_TableColName[8]);//列名1(资产科目名称)
                    listData.Add(cellEntity2_1);

                    CellEntity cellEntity3_1 = new CellEntity();
                    cellEntity3_1.CellDataType = DataType.Text;
                    cellEntity3_1.ParameterName = "P_ColName2";
                    cellEntity3_1.CellValue = Convert.ToString(Common.P_TableColName[9]);//列名2(负债和所有者权益科目名称)
                    listData.Add(cellEntity3_1);

                    CellEntity cellEntity4_1 = new CellEntity();
                    cellEntity4_1.CellDataType = DataType.Text;
                    cellEntity4_1.ParameterName = "P_ColName3";
                    cellEntity4_1.CellValue = Convert.ToString(Common.P_TableColName[8]);//列名3(资产科目名称)
                    listData.Add(cellEntity4_1);

                    CellEntity cellEntity5_1 = new CellEntity();
                    cellEntity5_1.CellDataType = DataType.Text;
                    cellEntity5_1.ParameterName = "P_ColName4";
                    cellEntity5_1.CellValue = Convert.ToString(Common.P_TableColName[9]);//列名4(负债和所有者权益科目名称)
                    listData.Add(cellEntity5_1);

                    CellEntity cellEntity6_3 = new CellEntity();
                    cellEntity6_3.CellDataType = DataType.Text;
                    cellEntity6_3.ParameterName = "P_ColName5";
                    // Entry 13 is read only here, and P_ColName5 is produced for no other report
                    // kind.
                    cellEntity6_3.CellValue = Convert.ToString(Common.P_TableColName[13]);//列名5(负债和所有者权益科目名称)
                    listData.Add(cellEntity6_3);

                    CellEntity cellEntity7 = new CellEntity();
                    cellEntity7.CellDataType = DataType.Text;
                    cellEntity7.ParameterName = "SKSSQ";
                    cellEntity7.CellValue = JZQQ.ToString("yyyy年MM月dd日");
                    listData.Add(cellEntity7);
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows the caught exception with its original stack trace, so
                // this catch changes no behaviour. Any failure reaches the caller, and the cells
                // appended before the failing step remain in listData.
                throw;
            }
        }
    }
}
