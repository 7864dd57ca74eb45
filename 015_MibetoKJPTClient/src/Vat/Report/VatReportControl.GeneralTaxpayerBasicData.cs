/*
 * Fills the pre-built grids of a VAT return from one VATReportBaseDataEntity, then copies taxpayer
 * flags from the same kind of entity into fields of the control. WriteReportBasicDataZZSYBNSR
 * fetches each grid from the caller's dictionary by key and writes values into it. Most main-table
 * cells are written twice: the value goes onto the row's entity property and into the displayed
 * cell through SetCellValue. Any formula-cell name that SetCellValue returns is added to the
 * caller's list, which is deduplicated at the end. The method also sets a table-wide credit flag,
 * turns the schedule 1 rate into a percentage, and appends relief-detail rows. SetBasicData works
 * on its own and only assigns control fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Vat.Report
{
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 通用（一般）纳税人
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="vatReportBaseDataEntity"></param>
        /// <returns></returns>
        Dictionary<string, Object> WriteReportBasicDataZZSYBNSR(Dictionary<string, Object> reportDictionary, VATReportBaseDataEntity vatReportBaseDataEntity, ref List<string> formulaCellNames)
        {
            // The grids are edited in place. Each one is fetched by key and cast with as, and
            // because the cast returns the same object, the write-back under the same key stores
            // that object again. A missing key throws KeyNotFoundException. A value of another
            // grid type makes the cast null, so the first member access on it throws
            // NullReferenceException.
            try
            {
                // This one variable is reused for every SetCellValue call, so it holds only the
                // latest returned name. Each result is checked and collected right away, before
                // the next call overwrites it.
                string formulaCellName = null;

                #region 主表

                // These two control fields get the current-period values of ZBLC28. The same two
                // values are written again further down, to row index 27, columns "6" and "4".
                // These fields keep a copy on the control itself.
                Row28ImmediateRefundCurrentPeriod = vatReportBaseDataEntity.ZBLC28JZJTBYS;
                Row28GeneralCurrentPeriod = vatReportBaseDataEntity.ZBLC28YBBYS;
                // Main-table rows are zero-based, so each ZBLCn value lands on row index n-1:
                // ZBLC1 goes on row "0" and ZBLC13 on row "12". The column follows the suffix:
                // YBBYS goes to "4", YBBNLJ to "5", JZJTBYS to "6" and JZJTBNLJ to "7".
                ReportDataGrid<VATScheduleMasterEntity> dataGrid1 = reportDictionary["VATScheduleMaster_201604"] as ReportDataGrid<VATScheduleMasterEntity>;
                // The row property is assigned first and the cell second. For example, ZBLC1YBBNLJ
                // goes into DataSource[0].GeneralTaxYearTotal and then into column "5", row "0".
                // The column "4" and "6" values mostly go only into the cell.
                dataGrid1.DataSource[0].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC1YBBNLJ;
                // SetCellValue takes the value, then the column and row as strings, then two
                // flags; the main table passes true for both. A non-empty return is treated as the
                // name of a formula cell and kept. A null or empty return means nothing is
                // recorded.
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC1YBBNLJ, "5", "0", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    // formulaCellNames is the caller's own list, passed by ref. Names are added in
                    // write order, and repeats are allowed here because the whole list is
                    // deduplicated before the method returns.
                    formulaCellNames.Add(formulaCellName);
                }

                // Column "7" pairs with IsTheBackYearTotal in the same way that column "5" pairs
                // with GeneralTaxYearTotal. Rows 0 to 5 each receive both year totals.
                dataGrid1.DataSource[0].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC1JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC1JZJTBNLJ, "7", "0", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[1].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC2YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC2YBBNLJ, "5", "1", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[1].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC2JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC2JZJTBNLJ, "7", "1", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[2].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC3YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC3YBBNLJ, "5", "2", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[2].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC3JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC3JZJTBNLJ, "7", "2", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[3].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC4YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC4YBBNLJ, "5", "3", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[3].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC4JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC4JZJTBNLJ, "7", "3", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[4].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC5YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC5YBBNLJ, "5", "4", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[4].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC5JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC5JZJTBNLJ, "7", "4", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[5].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC6YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC6YBBNLJ, "5", "5", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[5].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC6JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC6JZJTBNLJ, "7", "5", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row indices 6 to 9 (ZBLC7 to ZBLC10) receive only the column "5" value. Their
                // column "7" cells are not written by this method.
                dataGrid1.DataSource[6].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC7YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC7YBBNLJ, "5", "6", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[7].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC8YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC8YBBNLJ, "5", "7", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[8].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC9YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC9YBBNLJ, "5", "8", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[9].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC10YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC10YBBNLJ, "5", "9", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row indices 10 and 11 again receive both year totals, through the same pattern
                // used for rows 0 to 5.
                dataGrid1.DataSource[10].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC11YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC11YBBNLJ, "5", "10", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[10].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC11JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC11JZJTBNLJ, "7", "10", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[11].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC12YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC12YBBNLJ, "5", "11", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[11].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC12JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC12JZJTBNLJ, "7", "11", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                // Row index 12 receives three values, in columns "4", "5" and "6", through
                // SetCellValue alone. No property of DataSource[12] is assigned here. That row's
                // OrdinaryYTD is read later for the credit check.
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBYS, "4", "12", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBNLJ, "5", "12", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }


                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC13JZJTBYS, "6", "12", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row index 13 receives both year totals. Row index 14 follows with a column "4"
                // cell write and a column "5" value that also goes into its property.
                dataGrid1.DataSource[13].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC14YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC14YBBNLJ, "5", "13", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[13].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC14JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC14JZJTBNLJ, "7", "13", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }


                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBYS, "4", "14", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[14].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC15YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBNLJ, "5", "14", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row index 15 gets only column "5", and row index 16 (ZBLC17) is skipped
                // entirely. Row index 17 then receives only its column "7" value.
                dataGrid1.DataSource[15].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC16YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC16YBBNLJ, "5", "15", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                dataGrid1.DataSource[17].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC18JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC18JZJTBNLJ, "7", "17", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[18].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC19YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC19YBBNLJ, "5", "18", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[18].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC19JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC19JZJTBNLJ, "7", "18", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row index 19 (ZBLC20) is skipped. Row index 20 gets both year totals, and row
                // index 21 gets only column "5".
                dataGrid1.DataSource[20].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC21YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC21YBBNLJ, "5", "20", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                dataGrid1.DataSource[20].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC21JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC21JZJTBNLJ, "7", "20", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[21].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC22YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC22YBBNLJ, "5", "21", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row indices 22 and 23 each receive both year totals, stored on the entity as
                // well as in the cells.
                dataGrid1.DataSource[22].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC23YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC23YBBNLJ, "5", "22", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[22].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC23JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC23JZJTBNLJ, "7", "22", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[23].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC24YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC24YBBNLJ, "5", "23", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                dataGrid1.DataSource[23].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC24JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC24JZJTBNLJ, "7", "23", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                // Row index 24 takes four values. Columns "4", "5" and "6" are written only to
                // cells, and column "7" also goes into IsTheBackYearTotal.
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBYS, "4", "24", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBNLJ, "5", "24", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBYS, "6", "24", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[24].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC25JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBNLJ, "7", "24", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row index 25 receives column "5" only. Row index 26 receives both year totals.
                dataGrid1.DataSource[25].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC26YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC26YBBNLJ, "5", "25", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[26].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC27YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC27YBBNLJ, "5", "26", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }


                dataGrid1.DataSource[26].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC27JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC27JZJTBNLJ, "7", "26", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // On row indices 27 and 30, the column "4" value is also stored in the row's
                // fcyjbys property. This value is the same ZBLC28YBBYS that was copied into
                // Row28GeneralCurrentPeriod at the top.
                dataGrid1.DataSource[27].fcyjbys = vatReportBaseDataEntity.ZBLC28YBBYS;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC28YBBYS, "4", "27", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // This is the same ZBLC28JZJTBYS value already held in
                // Row28ImmediateRefundCurrentPeriod, now placed in the column "6" cell of row
                // index 27.
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC28JZJTBYS, "6", "27", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row index 28 gets only its column "4" cell. Row index 29 then takes all four
                // columns, and of those only columns "5" and "7" are also stored on the entity.
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC29YBBYS, "4", "28", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBYS, "4", "29", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[29].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC30YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBNLJ, "5", "29", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBYS, "6", "29", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                dataGrid1.DataSource[29].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC30JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBNLJ, "7", "29", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row index 30 receives columns "4", "5" and "7", each both on the entity and in
                // the cell. Its column "6" is not written.
                dataGrid1.DataSource[30].fcyjbys = vatReportBaseDataEntity.ZBLC31YBBYS;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBYS, "4", "30", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                dataGrid1.DataSource[30].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC31YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBNLJ, "5", "30", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[30].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC31JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC31JZJTBNLJ, "7", "30", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row index 31 gets only column "7". Indices 32 and 33 are skipped, and index 34
                // again gets only column "7".
                dataGrid1.DataSource[31].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC32JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC32JZJTBNLJ, "7", "31", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[34].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC35JZJTBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC35JZJTBNLJ, "7", "34", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                // Row index 35 receives columns "4" and "5" through cells only. Row index 36 gets
                // a column "4" cell and a column "5" value that also goes into its property.
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBYS, "4", "35", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBNLJ, "5", "35", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBYS, "4", "36", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid1.DataSource[36].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC37YBBNLJ;
                formulaCellName = dataGrid1.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBNLJ, "5", "36", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                if (vatReportBaseDataEntity.SZLBDM.Equals("22") && !string.IsNullOrEmpty(dataGrid1.DataSource[12].OrdinaryYTD) && Convert.ToDouble(dataGrid1.DataSource[12].OrdinaryYTD) > 0)
                {
                    // Every row receives the same value, so the credit flag is the same across the
                    // whole table rather than set per row.
                    foreach (var item in dataGrid1.DataSource)
                    {
                        item.IsOnCredit = "1";
                    }
                }
                else
                {
                    foreach (var item in dataGrid1.DataSource)
                    {
                        item.IsOnCredit = "0";
                    }
                }
                // This stores the same grid object that was fetched, so all the edits above are
                // already visible to anyone holding the dictionary.
                reportDictionary["VATScheduleMaster_201604"] = dataGrid1;

                #endregion

                #region 附表1

                // Schedule 1 rows 14 and 15 share one rate, FB1LC13YZL. The raw string goes into
                // TaxRate unchanged, even when it is null or empty.
                ReportDataGrid<VATSchedule1Entity> dataGrid2 = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                dataGrid2.DataSource[14].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                dataGrid2.DataSource[15].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                {
                    // The fraction is shown as a percentage: it is multiplied by 100, rounded to
                    // six decimals with midpoints away from zero, and turned into text. For
                    // example, "0.13" gives 13.000000000000002 after multiplying and 13 after
                    // rounding, so "13" is shown. "0.0123456789" gives "1.234568". Both flags are
                    // false and the return is ignored, so these cells never enter
                    // formulaCellNames.
                    dataGrid2.SetCellValue(Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero).ToString(), "4", "14", false, false);
                    dataGrid2.SetCellValue(Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero).ToString(), "4", "15", false, false);
                }

                reportDictionary["VATSchedule1"] = dataGrid2;

                #endregion

                #region 附表2



                // In schedule 2 list 1, row 4 gets AuditNumber in column "3" and AuditTax in
                // column "5". These calls use the flags false and true, while the main table used
                // true for both.
                ReportDataGrid<VATSchedule2_MX1Entity> dataGrid3 = reportDictionary["VATSchedule2_MX1_201604"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                dataGrid3.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                formulaCellName = dataGrid3.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS, "3", "4", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                dataGrid3.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;
                formulaCellName = dataGrid3.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE, "5", "4", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                reportDictionary["VATSchedule2_MX1_201604"] = dataGrid3;


                ReportDataGrid<VATSchedule2_MX2Entity> dataGrid4 = reportDictionary["VATSchedule2_MX2_201604"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                // In schedule 2 list 2, row 9 and then row 8 are written in column "3" through
                // cells only. No row property is assigned for either.
                formulaCellName = dataGrid4.SetCellValue(vatReportBaseDataEntity.FB2LC22SQLDSETS, "3", "9", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid4.SetCellValue(vatReportBaseDataEntity.sqldqjse, "3", "8", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                reportDictionary["VATSchedule2_MX2_201604"] = dataGrid4;
                #endregion

                #region 附表3



                // Schedule 3 maps FB3D1HQCYE through FB3D8HQCYE onto column "3", rows "0" to "7",
                // so FB3Dn lands on row n-1. Only the cells are written.
                ReportDataGrid<VATSchedule3Entity> dataGrid5 = reportDictionary["VATSchedule3_201604"] as ReportDataGrid<VATSchedule3Entity>;
                formulaCellName = dataGrid5.SetCellValue(vatReportBaseDataEntity.FB3D1HQCYE, "3", "0", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid5.SetCellValue(vatReportBaseDataEntity.FB3D2HQCYE, "3", "1", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid5.SetCellValue(vatReportBaseDataEntity.FB3D3HQCYE, "3", "2", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid5.SetCellValue(vatReportBaseDataEntity.FB3D4HQCYE, "3", "3", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid5.SetCellValue(vatReportBaseDataEntity.FB3D5HQCYE, "3", "4", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid5.SetCellValue(vatReportBaseDataEntity.FB3D6HQCYE, "3", "5", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid5.SetCellValue(vatReportBaseDataEntity.FB3D7HQCYE, "3", "6", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid5.SetCellValue(vatReportBaseDataEntity.FB3D8HQCYE, "3", "7", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                reportDictionary["VATSchedule3_201604"] = dataGrid5;

                #endregion

                #region 附表4
                // Schedule 4 follows the same pattern as schedule 3 with five values. FB4D1HQCYE
                // through FB4D5HQCYE land on rows "0" to "4" of column "3".
                ReportDataGrid<VATSchedule4Entity> dataGrid6 = reportDictionary["VATSchedule4_201604"] as ReportDataGrid<VATSchedule4Entity>;

                formulaCellName = dataGrid6.SetCellValue(vatReportBaseDataEntity.FB4D1HQCYE, "3", "0", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid6.SetCellValue(vatReportBaseDataEntity.FB4D2HQCYE, "3", "1", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid6.SetCellValue(vatReportBaseDataEntity.FB4D3HQCYE, "3", "2", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid6.SetCellValue(vatReportBaseDataEntity.FB4D4HQCYE, "3", "3", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid6.SetCellValue(vatReportBaseDataEntity.FB4D5HQCYE, "3", "4", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                reportDictionary["VATSchedule4_201604"] = dataGrid6;
                #endregion


                #region 附表5


                // Schedule 5 takes a single cell, column "1" of row "0", with both flags false and
                // the return ignored. The grid is not put back into the dictionary, but the edit
                // is already on the shared object.
                ReportDataGrid<VATFB5Entity> dataGrid7 = reportDictionary["VATFB5"] as ReportDataGrid<VATFB5Entity>;

                dataGrid7.SetCellValue(vatReportBaseDataEntity.FB5JCSJ, "1", "0", false, false);

                #endregion

                #region 附表12
                // The fixed-assets grid writes rows 0 and 1 both on the entity (InputTaxTotal_JCS)
                // and in column "3". Like the main table, it passes true for both flags.
                ReportDataGrid<VATFixedAssetsEntity> dataGrid9 = reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;
                dataGrid9.DataSource[0].InputTaxTotal_JCS = vatReportBaseDataEntity.ZZSZYFJXSELJ;
                dataGrid9.DataSource[1].InputTaxTotal_JCS = vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ;
                formulaCellName = dataGrid9.SetCellValue(vatReportBaseDataEntity.ZZSZYFJXSELJ, "3", "0", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                formulaCellName = dataGrid9.SetCellValue(vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ, "3", "1", true, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }

                reportDictionary["VATFixedAssets"] = dataGrid9;
                #endregion

                #region 减免税明细
                // A null or empty relief list leaves the grid untouched. Otherwise, one new row
                // per item is appended after the rows the grid already holds. Calling the method
                // again with the same data appends the same rows a second time.
                if (vatReportBaseDataEntity.listVATZZSJMMXB != null && vatReportBaseDataEntity.listVATZZSJMMXB.Count > 0)
                {
                    // The grid is fetched only inside this branch, so the "VATJSMSSBB_MX1" key
                    // needs to exist only when there are relief items. Each new row copies only
                    // the code, name and opening balance from its item.
                    var dataGrid11 = reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>;
                    foreach (var item in vatReportBaseDataEntity.listVATZZSJMMXB)
                    {
                        dataGrid11.DataSource.Add(new VATJSMSSBB_MX1Entity()
                        {
                            JSXZDM = item.jsxzdm,
                            JSXZMC = item.jsxzmc,
                            QCYE = item.qcye
                        });
                    }
                    // Refresh runs once, after every row has been added, rather than once per
                    // added row.
                    dataGrid11.Refresh();
                }
                #endregion

                // Distinct builds a new list with each name only once; for example, "A", "B", "A"
                // becomes "A" and "B". Because the parameter is ref, the caller's variable now
                // refers to this new list instead of the list object it passed in.
                formulaCellNames = formulaCellNames.Distinct().ToList();
                // The returned dictionary is the same instance the caller passed in, now holding
                // the filled grids.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Any failure above, whether a missing key, a null cast result or a parse error,
                // is passed on to the caller. Grid changes made before the failure stay in place,
                // while the deduplication step is skipped.
                throw ex;
            }
        }
        /// <summary>
        /// Copies taxpayer qualification flags, codes and detail collections from the entity into
        /// fields of this control. A null argument throws NullReferenceException on the first read,
        /// and that exception is passed on like any other.
        /// </summary>
        private void SetBasicData(VATReportBaseDataEntity VATReportBaseData)
        {
            try
            {
                // taxCategoryCode receives the same SZLBDM code that the main-table credit check
                // compares with "22".
                taxCategoryCode = VATReportBaseData.SZLBDM;
                ISFWSKQY = VATReportBaseData.ISFWSKQY;
                // The field names on the left do not mirror the entity names on the right. The
                // pairing is fixed only by these lines, so a rename on either side has to be
                // carried into this mapping.
                isGeneralTaxpayer = VATReportBaseData.HZJNZG;
                listKHYH = VATReportBaseData.listYHXX;
                isInvoiceIssuedFlag = VATReportBaseData.YZSKDFPBZ;
                FZFGDFPYZL = VATReportBaseData.FZFGDFPYZL;
                isSpecialTaxRelief = VATReportBaseData.ZCDTLZG;
                // Both prepayment fields take the entity's values as they are, with no check for
                // null, so they may be null after this call.
                PrepaymentDetails = VATReportBaseData.listYGJMXB;
                PrepaymentCollectionDetails = VATReportBaseData.listVATYGZSFMXB;
                JYBZ = VATReportBaseData.JYBFZSBZ;
                allowAddAndDelete = VATReportBaseData.ygzsfqybz;
                // immediateRefundFlag comes from IsJzjtbz. It sits alongside the row 28
                // immediate-refund value that WriteReportBasicDataZZSYBNSR stores on the control.
                immediateRefundFlag = VATReportBaseData.IsJzjtbz;
            }
            catch (Exception ex)
            {
                // Any exception raised while copying these fields is passed on to the caller.
                // Fields assigned before the failure keep their new values.
                throw ex;
            }
        }
    }
}
