/*
 * Copies figures from an Excel workbook, held as NPOI sheets keyed by sheet name, into
 * value-added-tax report grids held in a name-keyed dictionary. ReportInputZZS walks the sheets
 * and picks a case by the trimmed sheet name. Each case looks up the matching grid or grids,
 * builds column maps, and hands each block of rows to ReportReadFromSheet with a fixed or computed
 * row range. Within one sheet, the int returned by one read can set the row range of the next
 * block, and many detail grids are emptied first and then rebound and refreshed. After every sheet
 * is handled, the grid read from the 主表 sheet, if there was one, has its formulas recomputed
 * behind a progress window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using CSharpDevelopmentTool;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 增值税主表及附表
        /// </summary>
        /// <param name="dicSheet"></param>
        /// <param name="Report"></param>
        public static void ReportInputZZS(Dictionary<string, ISheet> dicSheet, object Report)
        {

            // Without sheets there is nothing to import, so a null or empty sheet dictionary ends
            // the method before any grid is touched or any recompute runs.
            if (dicSheet == null || dicSheet.Count == 0) return;

            // The report argument is typed object. Anything other than a Dictionary<string,
            // object> becomes null through as, and that ends the method silently, as an empty
            // dictionary does.
            Dictionary<string, object> dicReport = Report as Dictionary<string, object>;
            if (dicReport == null || dicReport.Count == 0) return;

            // Only the 主表 case sets this. It stays null when that sheet or its grid key is
            // missing, and that null is what skips the recompute after the loop.
            ReportDataGrid<VATScheduleMasterEntity> ReportVATScheduleMaster = null;

            // Each sheet is handled on its own pass. The main grid's recompute waits until the
            // loop ends, so it runs after every schedule sheet has been read, whatever order the
            // dictionary yields the sheets in.
            foreach (var sheetinfo in dicSheet)
            {
                // Pairs a sheet column number with a name string. It is rebuilt for each sheet and
                // cleared between blocks that share one sheet.
                var ColumnIndex = new Dictionary<int, string>();
                // Pairs some of the names in ColumnIndex with a numeric string. It is passed only
                // on the reads that need it; other cases pass null or leave the argument out.
                var ColumnFunc = new Dictionary<string, string>();
                // Pairs a column number, column 0 in every case here, with a label text. It is
                // passed only on reads that take a total map.
                var TotalIndex = new Dictionary<int, string>();

                // Holds the return value of the latest ReportReadFromSheet call on this sheet and
                // starts at 0 for every sheet. A later block whose range is built from n therefore
                // counts from row 0 when the earlier block's grid key is absent.
                int n = 0;
                // Sheet names are matched exactly after trimming only leading and trailing
                // whitespace. A name that differs in any other character falls through to default,
                // and that sheet is ignored.
                switch (sheetinfo.Key.Trim())
                {
                    case "主表":
                        // Without the grid key, continue moves straight to the next sheet. A
                        // continue inside this switch leaves the switch and the current loop pass
                        // together.
                        if (!dicReport.ContainsKey("VATScheduleMaster_201604")) continue;
                        // Only two columns of the main sheet are taken, 21 and 38, over rows 10 to
                        // 47 as passed below.
                        ColumnIndex.Add(21, "OrdinaryMTD");
                        ColumnIndex.Add(38, "IsTheBackMTD");
                        // Each ColumnFunc key repeats a name from ColumnIndex: OrdinaryMTD from
                        // column 21 gets "4", and IsTheBackMTD from column 38 gets "6".
                        ColumnFunc.Add("OrdinaryMTD", "4");
                        ColumnFunc.Add("IsTheBackMTD", "6");
                        ReportDataGrid<VATScheduleMasterEntity> ReportVM = dicReport["VATScheduleMaster_201604"] as ReportDataGrid<VATScheduleMasterEntity>;
                        ReportReadFromSheet<VATScheduleMasterEntity>(ReportVM, ColumnIndex, sheetinfo.Value, 10, 47, ColumnFunc);
                        // The grid is kept so the formula recompute after the loop can run on it
                        // once every other sheet has been read.
                        ReportVATScheduleMaster = ReportVM;

                        break;

                    case "附表一":

                        if (!dicReport.ContainsKey("VATSchedule1")) continue;
                        // Eight adjacent columns, 4 through 11, are mapped as amount and tax pairs
                        // over rows 7 to 29.
                        ColumnIndex.Add(4, "VATSaleroom");
                        ColumnIndex.Add(5, "VATSalesTax");
                        ColumnIndex.Add(6, "OtherSaleroom");
                        ColumnIndex.Add(7, "OtherSalesTax");
                        ColumnIndex.Add(8, "NoSaleroom");
                        ColumnIndex.Add(9, "NoSalesTax");
                        ColumnIndex.Add(10, "CheckSaleroom");
                        ColumnIndex.Add(11, "CheckSalesTax");

                        // Here each numeric string is the column number plus 2: column 4
                        // (VATSaleroom) gets "6", and column 11 (CheckSalesTax) gets "13".
                        ColumnFunc.Add("VATSaleroom", "6");
                        ColumnFunc.Add("VATSalesTax", "7");
                        ColumnFunc.Add("OtherSaleroom", "8");
                        ColumnFunc.Add("OtherSalesTax", "9");
                        ColumnFunc.Add("NoSaleroom", "10");
                        ColumnFunc.Add("NoSalesTax", "11");
                        ColumnFunc.Add("CheckSaleroom", "12");
                        ColumnFunc.Add("CheckSalesTax", "13");

                        ReportDataGrid<VATSchedule1Entity> ReportD1 = dicReport["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                        ReportReadFromSheet<VATSchedule1Entity>(ReportD1, ColumnIndex, sheetinfo.Value, 7, 29, ColumnFunc);
                        break;

                    case "附表二":
                        // This sheet holds four separate blocks at fixed row ranges: 7–19, 22–33,
                        // 35–46 and 48–50. Each block runs only if its own grid key exists.
                        if (dicReport.ContainsKey("VATSchedule2_MX1_201604"))
                        {
                            var ReportVATSchedule2_MX1 = dicReport["VATSchedule2_MX1_201604"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                            // A collapsed first grid ends this sheet through continue, so the
                            // three later blocks are skipped too, even when their keys exist. A
                            // missing first key, by contrast, lets them run.
                            if (ReportInitClass.GetReportVisibility<VATSchedule2_MX1Entity>(ReportVATSchedule2_MX1) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(4, "Copies");
                            ColumnIndex.Add(5, "Money");
                            ColumnIndex.Add(6, "TaxAmount");

                            // In this block the numeric string is the column number minus 1:
                            // column 4 gets "3", and column 6 gets "5".
                            ColumnFunc.Add("Copies", "3");
                            ColumnFunc.Add("Money", "4");
                            ColumnFunc.Add("TaxAmount", "5");

                            ReportReadFromSheet<VATSchedule2_MX1Entity>(ReportVATSchedule2_MX1, ColumnIndex, sheetinfo.Value, 7, 19, ColumnFunc);
                        }

                        if (dicReport.ContainsKey("VATSchedule2_MX2_201604"))
                        {
                            // Clearing before reuse is required because Dictionary.Add throws
                            // ArgumentException on an existing key. Key 6 and the name TaxAmount
                            // were both added by the block above.
                            ColumnIndex.Clear(); ColumnFunc.Clear();
                            ColumnIndex.Add(6, "TaxAmount");
                            ColumnFunc.Add("TaxAmount", "3");
                            var ReportVATSchedule2_MX2 = dicReport["VATSchedule2_MX2_201604"] as ReportDataGrid<VATSchedule2_MX2Entity>;

                            // This block's rows are fixed at 22 to 33 and do not depend on what
                            // the block above read. Only column 6 is taken.
                            ReportReadFromSheet<VATSchedule2_MX2Entity>(ReportVATSchedule2_MX2, ColumnIndex, sheetinfo.Value, 22, 33, ColumnFunc);
                        }

                        // This block and the next have no visibility check; each runs whenever its
                        // grid key exists.
                        if (dicReport.ContainsKey("VATSchedule2_MX3_201604"))
                        {
                            // The maps are cleared again because the TaxAmount entries of the
                            // block above would collide with these Add calls.
                            ColumnIndex.Clear(); ColumnFunc.Clear();
                            ColumnIndex.Add(4, "Copies");
                            ColumnIndex.Add(5, "Money");
                            ColumnIndex.Add(6, "TaxAmount");
                            ColumnFunc.Add("Copies", "3");
                            ColumnFunc.Add("Money", "4");
                            ColumnFunc.Add("TaxAmount", "5");

                            var ReportVATSchedule2_MX3 = dicReport["VATSchedule2_MX3_201604"] as ReportDataGrid<VATSchedule2_MX3Entity>;
                            ReportReadFromSheet<VATSchedule2_MX3Entity>(ReportVATSchedule2_MX3, ColumnIndex, sheetinfo.Value, 35, 46, ColumnFunc);
                        }

                        if (dicReport.ContainsKey("VATSchedule2_MX4_201604"))
                        {
                            ColumnIndex.Clear(); ColumnFunc.Clear();
                            ColumnIndex.Add(4, "Copies");
                            ColumnIndex.Add(5, "Money");
                            ColumnIndex.Add(6, "TaxAmount");
                            ColumnFunc.Add("Copies", "3");
                            ColumnFunc.Add("Money", "4");
                            ColumnFunc.Add("TaxAmount", "5");

                            var ReportVATSchedule2_MX4 = dicReport["VATSchedule2_MX4_201604"] as ReportDataGrid<VATSchedule2_MX4Entity>;
                            // The last block on this sheet spans rows 48 to 50.
                            ReportReadFromSheet<VATSchedule2_MX4Entity>(ReportVATSchedule2_MX4, ColumnIndex, sheetinfo.Value, 48, 50, ColumnFunc);
                        }
                        break;

                    case "附表三":
                        // This is the usual single-grid pattern: a missing key, or a grid whose
                        // visibility is Collapsed, sends control to the next sheet with nothing
                        // read.
                        if (!dicReport.ContainsKey("VATSchedule3_201604")) continue;
                        var ReportVATSchedule3 = dicReport["VATSchedule3_201604"] as ReportDataGrid<VATSchedule3Entity>;
                        if (ReportInitClass.GetReportVisibility<VATSchedule3Entity>(ReportVATSchedule3) == Visibility.Collapsed) continue;
                        ColumnIndex.Add(1, "DutyFreeSales");
                        ColumnIndex.Add(3, "CurrentPeriod");
                        ColumnIndex.Add(5, "TheActualAmountDeducted");
                        // Only DutyFreeSales, from column 1, gets a numeric string; CurrentPeriod
                        // and TheActualAmountDeducted are mapped without one. Rows 7 to 15 are
                        // read.
                        ColumnFunc.Add("DutyFreeSales", "2");

                        ReportReadFromSheet<VATSchedule3Entity>(ReportVATSchedule3, ColumnIndex, sheetinfo.Value, 7, 15, ColumnFunc);
                        break;

                    case "附表四":
                        if (!dicReport.ContainsKey("VATSchedule4_201604")) continue;
                        var ReportVATSchedule4 = dicReport["VATSchedule4_201604"] as ReportDataGrid<VATSchedule4Entity>;
                        if (ReportInitClass.GetReportVisibility<VATSchedule4Entity>(ReportVATSchedule4) == Visibility.Collapsed) continue;
                        ColumnIndex.Add(3, "CurrentPeriod");
                        ColumnIndex.Add(5, "TheActualAmountDeducted");
                        // Both mapped names carry a numeric string here, column 3 with "4" and
                        // column 5 with "6", over rows 6 to 11.
                        ColumnFunc.Add("CurrentPeriod", "4");
                        ColumnFunc.Add("TheActualAmountDeducted", "6");
                        ReportReadFromSheet<VATSchedule4Entity>(ReportVATSchedule4, ColumnIndex, sheetinfo.Value, 6, 11, ColumnFunc);
                        break;

                    case "附表五":
                        if (!dicReport.ContainsKey("VATFB5")) continue;
                        var ReportVATFB5 = dicReport["VATFB5"] as ReportDataGrid<VATFB5Entity>;
                        if (ReportInitClass.GetReportVisibility<VATFB5Entity>(ReportVATFB5) == Visibility.Collapsed) continue;
                        // Four adjacent columns, 1 to 4, are read from rows 6 to 7 with no func or
                        // total map.
                        ColumnIndex.Add(1, "BQBDCJXSEZJE");
                        ColumnIndex.Add(2, "BQKDKBDCJXSE");
                        ColumnIndex.Add(3, "BQYYBDDKJXSE");
                        ColumnIndex.Add(4, "BQZCDDDKBDCJXSE");
                        ReportReadFromSheet<VATFB5Entity>(ReportVATFB5, ColumnIndex, sheetinfo.Value, 6, 7);
                        break;

                    case "营改增税负分析测算明细表":
                        if (!dicReport.ContainsKey("VATYGZSFFXCSMXB")) continue;
                        var ReportVATYGZSFFXCSMXB = dicReport["VATYGZSFFXCSMXB"] as ReportDataGrid<VATYGZSFFXCSMXBEntity>;
                        if (ReportInitClass.GetReportVisibility<VATYGZSFFXCSMXBEntity>(ReportVATYGZSFFXCSMXB) == Visibility.Collapsed) continue;
                        ColumnIndex.Add(3, "ZZS_BHSXSE");
                        ColumnIndex.Add(6, "ZZS_FWBDC");
                        ColumnIndex.Add(9, "ZZS_ZZSYNSE");
                        ColumnIndex.Add(10, "YYS_QCYE");
                        ColumnIndex.Add(11, "YYS_BQFSE");
                        // The total map pairs column 0 with the label 合计.
                        TotalIndex.Add(0, "合计");
                        // The grid's rows are emptied first, so afterwards it holds only what this
                        // read adds and nothing left from before. The start and end rows passed
                        // are 8 and 9.
                        ReportVATYGZSFFXCSMXB.DataSource.Clear();
                        ReportReadFromSheet<VATYGZSFFXCSMXBEntity>(ReportVATYGZSFFXCSMXB, ColumnIndex, sheetinfo.Value, 8, 9, null, TotalIndex);
                        // The grid is rebound to the DataSource it already owns and then
                        // refreshed, so its display follows the rows the read left there.
                        ReportVATYGZSFFXCSMXB.DataBinding(ReportVATYGZSFFXCSMXB.DataSource);
                        ReportVATYGZSFFXCSMXB.Refresh();
                        break;

                    case "成品油购销存情况明细表":
                        if (!dicReport.ContainsKey("VATRefinedOilSalesToSave")) continue;
                        var ReportVATRefinedOilSalesToSave = dicReport["VATRefinedOilSalesToSave"] as ReportDataGrid<VATRefinedOilSalesToSaveEntity>;
                        if (ReportInitClass.GetReportVisibility<VATRefinedOilSalesToSaveEntity>(ReportVATRefinedOilSalesToSave) == Visibility.Collapsed) continue;
                        // Column 0 is mapped to ProductTypeValue and is also the column paired
                        // with the total label below. Columns 4, 8 and 14 are left unmapped.
                        ColumnIndex.Add(0, "ProductTypeValue");

                        ColumnIndex.Add(1, "CQKCZGSL");
                        ColumnIndex.Add(2, "CQKCDCSL");
                        ColumnIndex.Add(3, "CQKCZGJE");

                        ColumnIndex.Add(5, "BQRKZGSL");
                        ColumnIndex.Add(6, "BQRKDCSL");
                        ColumnIndex.Add(7, "BQRKZGJE");

                        ColumnIndex.Add(9, "BQCKYSBFSL");
                        ColumnIndex.Add(10, "BQCKYSBFLE");
                        ColumnIndex.Add(11, "BQCKFYSBFZGSL");
                        ColumnIndex.Add(12, "BQCKFYSBFDCSL");
                        ColumnIndex.Add(13, "BQCKFYSBFZGJE");

                        ColumnIndex.Add(15, "QMKCZGSL");
                        ColumnIndex.Add(16, "QMKCDCSL");
                        ColumnIndex.Add(17, "QMKCZGJE");
                        TotalIndex.Add(0, "合计");
                        ReportVATRefinedOilSalesToSave.DataSource.Clear();
                        // Rows 7 to 8 are passed, with null for the func map.
                        ReportReadFromSheet<VATRefinedOilSalesToSaveEntity>(ReportVATRefinedOilSalesToSave, ColumnIndex, sheetinfo.Value, 7, 8, null, TotalIndex);
                        ReportVATRefinedOilSalesToSave.DataBinding(ReportVATRefinedOilSalesToSave.DataSource);
                        ReportVATRefinedOilSalesToSave.Refresh();
                        break;

                    case "运输发票抵扣清单":
                        if (!dicReport.ContainsKey("VATTransportInvoiceDeduction")) continue;
                        var ReportVATTransportInvoiceDeduction = dicReport["VATTransportInvoiceDeduction"] as ReportDataGrid<VATTransportInvoiceDeductionEntity>;
                        if (ReportInitClass.GetReportVisibility<VATTransportInvoiceDeductionEntity>(ReportVATTransportInvoiceDeduction) == Visibility.Collapsed) continue;
                        // Twelve consecutive columns, 1 through 12, are mapped: the text fields
                        // first and the three amount columns last.
                        ColumnIndex.Add(1, "InvoicesValue"); ColumnIndex.Add(2, "InvoiceCode"); ColumnIndex.Add(3, "InvoiceNumber");
                        ColumnIndex.Add(4, "InvoiceDate"); ColumnIndex.Add(5, "TransportUnitName");
                        ColumnIndex.Add(6, "TaxpayerNumberTransportUnits");
                        ColumnIndex.Add(7, "NameOfLocalTaxationBureau");
                        ColumnIndex.Add(8, "LocalTaxationBureau");
                        ColumnIndex.Add(9, "TheInvoiceNumber");

                        ColumnIndex.Add(10, "FreightAmount");// 运费金额
                        ColumnIndex.Add(11, "OffsetTheFreightAmount");// 扣除运费金额
                        ColumnIndex.Add(12, "InputTax");//运费金额适用的抵扣税额
                        TotalIndex.Add(0, "合计");

                        ReportVATTransportInvoiceDeduction.DataSource.Clear();
                        // This table's range starts high on the sheet, at rows 3 to 4.
                        ReportReadFromSheet<VATTransportInvoiceDeductionEntity>(ReportVATTransportInvoiceDeduction, ColumnIndex, sheetinfo.Value, 3, 4, null, TotalIndex);
                        ReportVATTransportInvoiceDeduction.DataBinding(ReportVATTransportInvoiceDeduction.DataSource);
                        ReportVATTransportInvoiceDeduction.Refresh();
                        break;

                    case "增值税减免税申报明细表":
                        // This sheet has three blocks chained through n: the second and third
                        // start rows are offsets from the previous read's return value.
                        if (dicReport.ContainsKey("VATJSMSSBB_MX1"))
                        {
                            var ReportVATJSMSSBB_MX1 = dicReport["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>;
                            // As on 附表二, a collapsed first grid skips the two chained blocks as
                            // well.
                            if (ReportInitClass.GetReportVisibility<VATJSMSSBB_MX1Entity>(ReportVATJSMSSBB_MX1) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(3, "BQFSE"); ColumnIndex.Add(5, "BQSJDJSE");
                            ReportVATJSMSSBB_MX1.DataSource.Clear();
                            TotalIndex.Add(0, "合计");
                            // n keeps this read's result for the second block's row range.
                            n = ReportReadFromSheet<VATJSMSSBB_MX1Entity>(ReportVATJSMSSBB_MX1, ColumnIndex, sheetinfo.Value, 6, 7, null, TotalIndex);
                            ReportVATJSMSSBB_MX1.DataBinding(ReportVATJSMSSBB_MX1.DataSource);
                            ReportVATJSMSSBB_MX1.Refresh();
                        }

                        if (dicReport.ContainsKey("VATJSMSSBB_MX2"))
                        {
                            // Both maps are cleared because the first block put key 0 into
                            // TotalIndex, and adding the new label without clearing would throw.
                            ColumnIndex.Clear(); TotalIndex.Clear();

                            ColumnIndex.Add(2, "MZXSE"); ColumnIndex.Add(3, "SJKCJE");
                            ColumnIndex.Add(5, "JXSE"); ColumnIndex.Add(6, "MSE");
                            // This label has two spaces inside it, unlike the first block's 合计,
                            // and it is passed as written.
                            TotalIndex.Add(0, "合  计");
                            var ReportVATJSMSSBB_MX2 = dicReport["VATJSMSSBB_MX2"] as ReportDataGrid<VATJSMSSBB_MX2Entity>;
                            ReportVATJSMSSBB_MX2.DataSource.Clear();
                            // The row range comes from n. If the first read returned 10, this
                            // block reads rows 14 to 15; if the first block did not run, n is 0
                            // and it reads rows 4 to 5.
                            n = ReportReadFromSheet<VATJSMSSBB_MX2Entity>(ReportVATJSMSSBB_MX2, ColumnIndex, sheetinfo.Value, n + 4, n + 5, null, TotalIndex);
                            ReportVATJSMSSBB_MX2.DataBinding(ReportVATJSMSSBB_MX2.DataSource);
                            ReportVATJSMSSBB_MX2.Refresh();
                        }

                        if (dicReport.ContainsKey("VATJSMSSBB_MX3_201604"))
                        {
                            // TotalIndex is left as it is because the third read does not take a
                            // total map.
                            ColumnIndex.Clear();
                            ColumnIndex.Add(2, "MZXSE");
                            var ReportVATJSMSSBB_MX3 = dicReport["VATJSMSSBB_MX3_201604"] as ReportDataGrid<VATJSMSSBB_MX3Entity>;
                            // Reads rows n+1 to n+3 without clearing the grid's rows first; for n
                            // = 20 that is rows 21 to 23. This grid gets no rebind or refresh.
                            n = ReportReadFromSheet<VATJSMSSBB_MX3Entity>(ReportVATJSMSSBB_MX3, ColumnIndex, sheetinfo.Value, n + 1, n + 3);
                        }
                        break;

                    case "铁路建设基金纳税申报表":
                        if (!dicReport.ContainsKey("VATTLJSJJNSSBB")) continue;
                        var ReportVATTLJSJJNSSBB = dicReport["VATTLJSJJNSSBB"] as ReportDataGrid<VATTLJSJJNSSBBEntity>;

                        if (ReportInitClass.GetReportVisibility<VATTLJSJJNSSBBEntity>(ReportVATTLJSJJNSSBB) == Visibility.Collapsed) continue;
                        ColumnIndex.Add(1, "DQSBS"); ColumnIndex.Add(2, "BNSBLJ");
                        ReportReadFromSheet<VATTLJSJJNSSBBEntity>(ReportVATTLJSJJNSSBB, ColumnIndex, sheetinfo.Value, 4, 6);
                        break;

                    case "汇总纳税增值税分配表":
                        // Two blocks: the first uses fixed rows 4 to 10, and the second begins
                        // three rows past whatever the first returned.
                        if (dicReport.ContainsKey("VATYBNSRZZSHZNSZJGXX"))
                        {
                            var ReportVATYBNSRZZSHZNSZJGXX = dicReport["VATYBNSRZZSHZNSZJGXX"] as ReportDataGrid<VATYBNSRZZSHZNSZJGXXEntity>;
                            if (ReportInitClass.GetReportVisibility<VATYBNSRZZSHZNSZJGXXEntity>(ReportVATYBNSRZZSHZNSZJGXX) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(3, "JE1"); ColumnIndex.Add(8, "JE2"); ColumnIndex.Add(14, "JE3");
                            // The numeric strings 2, 4 and 6 go with columns 3, 8 and 14, in that
                            // order.
                            ColumnFunc.Add("JE1", "2"); ColumnFunc.Add("JE2", "4"); ColumnFunc.Add("JE3", "6");

                            n = ReportReadFromSheet<VATYBNSRZZSHZNSZJGXXEntity>(ReportVATYBNSRZZSHZNSZJGXX, ColumnIndex, sheetinfo.Value, 4, 10, ColumnFunc);
                        }

                        if (dicReport.ContainsKey("VATHZNSQY_FZJGXX"))
                        {
                            // Only ColumnIndex needs clearing. The first block added nothing to
                            // TotalIndex, so key 0 is free, and ColumnFunc is not passed to the
                            // second read.
                            ColumnIndex.Clear();
                            ColumnIndex.Add(1, "NSRSBH");
                            ColumnIndex.Add(2, "NSRMC");

                            ColumnIndex.Add(3, "YBHWLW_XSSR");
                            ColumnIndex.Add(5, "YBHWLW_FPSE");
                            ColumnIndex.Add(6, "YBHWLW_JZJTXSSR");
                            ColumnIndex.Add(8, "YBHWLW_JZJTFPSE");

                            ColumnIndex.Add(9, "YSFW_XSSR");
                            ColumnIndex.Add(11, "YSFW_FPSE");
                            ColumnIndex.Add(12, "YSFW_JXJTXSSR");
                            ColumnIndex.Add(14, "YSFW_JXJTFPSE");
                            TotalIndex.Add(0, "合计");

                            var ReportVATHZNSQY_FZJGXX = dicReport["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;
                            // The end row adds the grid's current row count to the start row. With
                            // n = 10 and five rows already present, the read covers rows 13 to 18.
                            // The rows are not cleared first, so that count comes from what the
                            // grid already holds. Without the first block, n is 0 and the start is
                            // row 3.
                            ReportReadFromSheet<VATHZNSQY_FZJGXXEntity>(ReportVATHZNSQY_FZJGXX, ColumnIndex, sheetinfo.Value, n + 3, n + 3 + ReportVATHZNSQY_FZJGXX.DataSource.Count(), null, TotalIndex);

                        }
                        break;

                    case "汇总纳税企业通用传递单":
                        if (dicReport.ContainsKey("VATHZTYCDD_MX1"))
                        {
                            var ReportVATHZTYCDD_MX1 = dicReport["VATHZTYCDD_MX1"] as ReportDataGrid<VATHZTYCDD_MX1Entity>;
                            // A collapsed first grid skips the second block of this sheet as well.
                            if (ReportInitClass.GetReportVisibility<VATHZTYCDD_MX1Entity>(ReportVATHZTYCDD_MX1) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(0, "YSXM"); ColumnIndex.Add(2, "YSXSSR"); ColumnIndex.Add(4, "YZL");
                            ColumnIndex.Add(10, "FPSK"); ColumnIndex.Add(13, "YJSK");
                            TotalIndex.Add(0, "进\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0 项\u00A0\u00A0\u00A0\u00A0\u00A0 税\u00A0\u00A0\u00A0\u00A0\u00A0 额");
                            ReportVATHZTYCDD_MX1.DataSource.Clear();
                            // Reads rows 10 to 11 after the grid is emptied, and n records the
                            // result for the second block.
                            n = ReportReadFromSheet<VATHZTYCDD_MX1Entity>(ReportVATHZTYCDD_MX1, ColumnIndex, sheetinfo.Value, 10, 11, null, TotalIndex);
                            ReportVATHZTYCDD_MX1.DataBinding(ReportVATHZTYCDD_MX1.DataSource);
                            ReportVATHZTYCDD_MX1.Refresh();
                        }

                        if (dicReport.ContainsKey("VATHZTYCDD_MX2"))
                        {
                            ColumnIndex.Clear();
                            ColumnIndex.Add(0, "BQFSJX"); ColumnIndex.Add(3, "MSHWY"); ColumnIndex.Add(5, "FZCSS"); ColumnIndex.Add(8, "QT");
                            var ReportVATHZTYCDD_MX2 = dicReport["VATHZTYCDD_MX2"] as ReportDataGrid<VATHZTYCDD_MX2Entity>;
                            ReportVATHZTYCDD_MX2.DataSource.Clear();
                            // Starts four rows past the first read's result, so n = 12 gives rows
                            // 16 to 17. No func or total map is given.
                            n = ReportReadFromSheet<VATHZTYCDD_MX2Entity>(ReportVATHZTYCDD_MX2, ColumnIndex, sheetinfo.Value, n + 4, n + 5);
                            ReportVATHZTYCDD_MX2.DataBinding(ReportVATHZTYCDD_MX2.DataSource);
                            ReportVATHZTYCDD_MX2.Refresh();
                        }
                        break;

                    case "铁路运输企业分支机构增值税汇总纳税信息传递单":
                        // Both blocks here use fixed rows, 6–8 and 10–11; the n set by the first
                        // read is not part of the second block's range.
                        if (dicReport.ContainsKey("VATTLQY_XXCDD_MX1"))
                        {
                            var ReportVATTLQY_XXCDD_MX1 = dicReport["VATTLQY_XXCDD_MX1"] as ReportDataGrid<VATTLQY_XXCDD_MX1Entity>;
                            if (ReportInitClass.GetReportVisibility<VATTLQY_XXCDD_MX1Entity>(ReportVATTLQY_XXCDD_MX1) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(1, "XSE"); ColumnIndex.Add(3, "YZL");
                            ColumnIndex.Add(5, "CBXSE"); ColumnIndex.Add(7, "SL");
                            ColumnIndex.Add(10, "TLJSJJ");
                            n = ReportReadFromSheet<VATTLQY_XXCDD_MX1Entity>(ReportVATTLQY_XXCDD_MX1, ColumnIndex, sheetinfo.Value, 6, 8);
                        }

                        if (dicReport.ContainsKey("VATTLQY_XXCDD_MX2"))
                        {
                            ColumnIndex.Clear();
                            ColumnIndex.Add(0, "FPDM"); ColumnIndex.Add(2, "JE"); ColumnIndex.Add(4, "JXSE");
                            ColumnIndex.Add(6, "RZJHYF"); ColumnIndex.Add(9, "BZ");
                            var ReportVATTLQY_XXCDD_MX2 = dicReport["VATTLQY_XXCDD_MX2"] as ReportDataGrid<VATTLQY_XXCDD_MX2Entity>;
                            ReportVATTLQY_XXCDD_MX2.DataSource.Clear();
                            n = ReportReadFromSheet<VATTLQY_XXCDD_MX2Entity>(ReportVATTLQY_XXCDD_MX2, ColumnIndex, sheetinfo.Value, 10, 11);
                            ReportVATTLQY_XXCDD_MX2.DataBinding(ReportVATTLQY_XXCDD_MX2.DataSource);
                            ReportVATTLQY_XXCDD_MX2.Refresh();
                        }
                        break;

                    case "航空运输企业分支机构传递单":
                        if (dicReport.ContainsKey("VATHKQY_XXCDD_MX1"))
                        {
                            var ReportVATHKQY_XXCDD_MX1 = dicReport["VATHKQY_XXCDD_MX1"] as ReportDataGrid<VATHKQY_XXCDD_MX1Entity>;
                            // The two blocks of this sheet use fixed rows 5–8 and 11–12. A
                            // collapsed first grid skips both.
                            if (ReportInitClass.GetReportVisibility<VATHKQY_XXCDD_MX1Entity>(ReportVATHKQY_XXCDD_MX1) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(1, "XSE"); ColumnIndex.Add(2, "YZL");
                            ColumnIndex.Add(5, "BZ");
                            n = ReportReadFromSheet<VATHKQY_XXCDD_MX1Entity>(ReportVATHKQY_XXCDD_MX1, ColumnIndex, sheetinfo.Value, 5, 8);
                        }

                        if (dicReport.ContainsKey("VATHKQY_XXCDD_MX2"))
                        {
                            ColumnIndex.Clear();
                            ColumnIndex.Add(0, "FPDM"); ColumnIndex.Add(2, "JE");
                            ColumnIndex.Add(3, "JXSE"); ColumnIndex.Add(4, "RZJHYF");
                            ColumnIndex.Add(5, "BZ");
                            var ReportVATHKQY_XXCDD_MX2 = dicReport["VATHKQY_XXCDD_MX2"] as ReportDataGrid<VATHKQY_XXCDD_MX2Entity>;
                            ReportVATHKQY_XXCDD_MX2.DataSource.Clear();
                            n = ReportReadFromSheet<VATHKQY_XXCDD_MX2Entity>(ReportVATHKQY_XXCDD_MX2, ColumnIndex, sheetinfo.Value, 11, 12);
                            ReportVATHKQY_XXCDD_MX2.DataBinding(ReportVATHKQY_XXCDD_MX2.DataSource);
                            ReportVATHKQY_XXCDD_MX2.Refresh();
                        }
                        break;

                    case "邮政企业分支机构增值税汇总纳税信息传递单":
                        if (dicReport.ContainsKey("VATYZQY_XXCDD_MX1"))
                        {
                            var ReportVATYZQY_XXCDD_MX1 = dicReport["VATYZQY_XXCDD_MX1"] as ReportDataGrid<VATYZQY_XXCDD_MX1Entity>;
                            // A collapsed first grid ends this sheet before the second block runs.
                            if (ReportInitClass.GetReportVisibility<VATYZQY_XXCDD_MX1Entity>(ReportVATYZQY_XXCDD_MX1) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(1, "XSE"); ColumnIndex.Add(2, "YDK"); ColumnIndex.Add(3, "YZL");

                            ColumnIndex.Add(6, "CBXSE"); ColumnIndex.Add(7, "SYSL");
                            ColumnIndex.Add(10, "BZ");
                            // Every mapped name in this block gets a numeric string, BZ included.
                            ColumnFunc.Add("XSE", "2"); ColumnFunc.Add("YDK", "3"); ColumnFunc.Add("YZL", "4");
                            ColumnFunc.Add("CBXSE", "6"); ColumnFunc.Add("SYSL", "7"); ColumnFunc.Add("BZ", "9");
                            // The grid's rows are not cleared before this read of rows 6 to 14.
                            n = ReportReadFromSheet<VATYZQY_XXCDD_MX1Entity>(ReportVATYZQY_XXCDD_MX1, ColumnIndex, sheetinfo.Value, 6, 14, ColumnFunc);
                            // After the read, the row at index 9 gets its XSE straight from the
                            // cell addressed by 16 and 1, replacing anything the read put there.
                            // The grid must hold at least ten rows for this indexing to succeed.
                            ReportVATYZQY_XXCDD_MX1.DataSource[9].XSE = SheetGetCellValue(sheetinfo.Value, 16, 1);
                        }

                        if (dicReport.ContainsKey("VATYZQY_XXCDD_MX2"))
                        {
                            ColumnIndex.Clear();
                            ColumnIndex.Add(1, "PZZL"); ColumnIndex.Add(3, "JE");
                            ColumnIndex.Add(5, "JXSE"); ColumnIndex.Add(8, "RZYF");
                            ColumnIndex.Add(11, "BZ");
                            // TotalIndex is still empty here because the first block adds nothing
                            // to it, so key 0 can be added without clearing.
                            TotalIndex.Add(0, "合计");

                            var ReportVATYZQY_XXCDD_MX2 = dicReport["VATYZQY_XXCDD_MX2"] as ReportDataGrid<VATYZQY_XXCDD_MX2Entity>;
                            ReportVATYZQY_XXCDD_MX2.DataSource.Clear();
                            // Fixed rows 19 to 20 are used, whatever n holds.
                            n = ReportReadFromSheet<VATYZQY_XXCDD_MX2Entity>(ReportVATYZQY_XXCDD_MX2, ColumnIndex, sheetinfo.Value, 19, 20, null, TotalIndex);
                            ReportVATYZQY_XXCDD_MX2.DataBinding(ReportVATYZQY_XXCDD_MX2.DataSource);
                            ReportVATYZQY_XXCDD_MX2.Refresh();
                        }
                        break;

                    case "电力企业增值税销项税额和进项税额传递单":
                        if (dicReport.ContainsKey("VATDLQY_CDD_MX1"))
                        {
                            var ReportVATDLQY_CDD_MX1 = dicReport["VATDLQY_CDD_MX1"] as ReportDataGrid<VATDLQY_CDD_MX1Entity>;
                            if (ReportInitClass.GetReportVisibility<VATDLQY_CDD_MX1Entity>(ReportVATDLQY_CDD_MX1) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(1, "XSDL"); ColumnIndex.Add(2, "DJ");
                            ColumnIndex.Add(4, "BZSDJWFY"); ColumnIndex.Add(5, "YSJWFY");
                            ColumnIndex.Add(6, "DESLFYZL");
                            // This is the total label for the first block. It has to be cleared
                            // before the second block adds its own key 0.
                            TotalIndex.Add(0, "进 项");

                            ReportVATDLQY_CDD_MX1.DataSource.Clear();
                            n = ReportReadFromSheet<VATDLQY_CDD_MX1Entity>(ReportVATDLQY_CDD_MX1, ColumnIndex, sheetinfo.Value, 9, 10, null, TotalIndex);
                            ReportVATDLQY_CDD_MX1.DataBinding(ReportVATDLQY_CDD_MX1.DataSource);
                            ReportVATDLQY_CDD_MX1.Refresh();
                        }

                        if (dicReport.ContainsKey("VATDLQY_CDD_MX2"))
                        {
                            ColumnIndex.Clear();
                            TotalIndex.Clear();
                            ColumnIndex.Add(0, "BQFSJX"); ColumnIndex.Add(2, "MSHWY"); ColumnIndex.Add(3, "FZCSS"); ColumnIndex.Add(4, "ZR");
                            TotalIndex.Add(0, "税\u00A0\u00A0\u00A0\u00A0 款\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0 征\u00A0\u00A0\u00A0\u00A0\u00A0 收");

                            var ReportVATDLQY_CDD_MX2 = dicReport["VATDLQY_CDD_MX2"] as ReportDataGrid<VATDLQY_CDD_MX2Entity>;
                            ReportVATDLQY_CDD_MX2.DataSource.Clear();
                            // Starts three rows past the first read's result, so n = 10 gives rows
                            // 13 to 14.
                            n = ReportReadFromSheet<VATDLQY_CDD_MX2Entity>(ReportVATDLQY_CDD_MX2, ColumnIndex, sheetinfo.Value, n + 3, n + 4, null, TotalIndex);
                            ReportVATDLQY_CDD_MX2.DataBinding(ReportVATDLQY_CDD_MX2.DataSource);
                            ReportVATDLQY_CDD_MX2.Refresh();
                        }

                        if (dicReport.ContainsKey("VATDLQY_CDD_MX3"))
                        {
                            ColumnIndex.Clear();
                            ColumnIndex.Add(0, "BQYJZZS"); ColumnIndex.Add(2, "BQYJZZSHBCSK");

                            ColumnIndex.Add(4, "BQQJZZS"); ColumnIndex.Add(5, "BNLJJNZZS");
                            var ReportVATDLQY_CDD_MX3 = dicReport["VATDLQY_CDD_MX3"] as ReportDataGrid<VATDLQY_CDD_MX3Entity>;
                            // The third block reads rows n+2 to n+4, using n from the second
                            // block; n = 13 gives rows 15 to 17. There is no clearing, rebind or
                            // refresh.
                            n = ReportReadFromSheet<VATDLQY_CDD_MX3Entity>(ReportVATDLQY_CDD_MX3, ColumnIndex, sheetinfo.Value, n + 2, n + 4);
                        }

                        break;

                    case "电信企业分支机构增值税汇总纳税信息传递单":
                        if (dicReport.ContainsKey("VATDXQYFZJG_MX1"))
                        {
                            var ReportVATDXQYFZJG_MX1 = dicReport["VATDXQYFZJG_MX1"] as ReportDataGrid<VATDXQYFZJG_MX1Entity>;
                            if (ReportInitClass.GetReportVisibility<VATDXQYFZJG_MX1Entity>(ReportVATDXQYFZJG_MX1) == Visibility.Collapsed) continue;
                            ColumnIndex.Add(2, "XSE"); ColumnIndex.Add(3, "YSK"); ColumnIndex.Add(4, "YZL");

                            ColumnIndex.Add(8, "CBXSE"); ColumnIndex.Add(9, "SYSL");
                            ColumnIndex.Add(11, "BZ");
                            // BZ at column 11 is mapped but, unlike in the 邮政 sheet's first block,
                            // has no numeric string.
                            ColumnFunc.Add("XSE", "2"); ColumnFunc.Add("YSK", "3"); ColumnFunc.Add("YZL", "4");

                            ColumnFunc.Add("CBXSE", "6"); ColumnFunc.Add("SYSL", "7");
                            TotalIndex.Add(0, "取得进项税额情况");
                            // This first block passes both a func map and a total map, over rows 7
                            // to 15.
                            n = ReportReadFromSheet<VATDXQYFZJG_MX1Entity>(ReportVATDXQYFZJG_MX1, ColumnIndex, sheetinfo.Value, 7, 15, ColumnFunc, TotalIndex);
                        }

                        if (dicReport.ContainsKey("VATDXQYFZJG_MX2"))
                        {
                            ColumnIndex.Clear();
                            // TotalIndex must be cleared because the first block already holds key
                            // 0.
                            TotalIndex.Clear();
                            ColumnIndex.Add(1, "PZZL"); ColumnIndex.Add(3, "JE");
                            ColumnIndex.Add(5, "JXSE");

                            ColumnIndex.Add(7, "SKSBJSFWF"); ColumnIndex.Add(10, "RZJHYF");
                            ColumnIndex.Add(12, "BZ");
                            TotalIndex.Add(0, "合计");

                            var ReportVATDXQYFZJG_MX2 = dicReport["VATDXQYFZJG_MX2"] as ReportDataGrid<VATDXQYFZJG_MX2Entity>;
                            ReportVATDXQYFZJG_MX2.DataSource.Clear();
                            // Starts two rows past n, so n = 15 gives rows 17 to 18.
                            n = ReportReadFromSheet<VATDXQYFZJG_MX2Entity>(ReportVATDXQYFZJG_MX2, ColumnIndex, sheetinfo.Value, n + 2, n + 3, null, TotalIndex);
                            ReportVATDXQYFZJG_MX2.DataBinding(ReportVATDXQYFZJG_MX2.DataSource);
                            ReportVATDXQYFZJG_MX2.Refresh();
                        }
                        break;

                    case "部分产品销售统计表":
                        if (!dicReport.ContainsKey("VATProductSalesStatistics")) continue;
                        var ReportVATProductSalesStatistics = dicReport["VATProductSalesStatistics"] as ReportDataGrid<VATProductSalesStatisticsEntity>;
                        if (ReportInitClass.GetReportVisibility<VATProductSalesStatisticsEntity>(ReportVATProductSalesStatistics) == Visibility.Collapsed) continue;
                        ColumnIndex.Add(2, "XSSL"); ColumnIndex.Add(3, "XSE");
                        ColumnFunc.Add("XSSL", "3"); ColumnFunc.Add("XSE", "4");
                        // Fixed rows 5 to 13 are read, with numeric strings for both mapped names.
                        n = ReportReadFromSheet<VATProductSalesStatisticsEntity>(ReportVATProductSalesStatistics, ColumnIndex, sheetinfo.Value, 5, 13, ColumnFunc);
                        break;

                    // The sheet name uses full-width parentheses, so a name written with ASCII
                    // parentheses will not match and the sheet is skipped.
                    case "农产品核定扣除增值税进项税额计算表（汇总表）":
                        if (!dicReport.ContainsKey("M_YBNSR_ZZS_NCPFB1")) continue;
                        var ReportM_YBNSR_ZZS_NCPFB1 = dicReport["M_YBNSR_ZZS_NCPFB1"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity>;
                        if (ReportInitClass.GetReportVisibility<M_SB_YBNSR_ZZS_NCPFB1Entity>(ReportM_YBNSR_ZZS_NCPFB1) == Visibility.Collapsed) continue;
                        // Only column 4 is read, over rows 5 to 9, with no map besides the column
                        // map.
                        ColumnIndex.Add(4, "BZ");
                        n = ReportReadFromSheet<M_SB_YBNSR_ZZS_NCPFB1Entity>(ReportM_YBNSR_ZZS_NCPFB1, ColumnIndex, sheetinfo.Value, 5, 9);
                        break;

                    case "投入产出法核定农产品增值税进项税额计算表":
                        if (!dicReport.ContainsKey("M_YBNSR_ZZS_NCPFB2")) continue;
                        var ReportM_YBNSR_ZZS_NCPFB2 = dicReport["M_YBNSR_ZZS_NCPFB2"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity>;
                        if (ReportInitClass.GetReportVisibility<M_SB_YBNSR_ZZS_NCPFB2Entity>(ReportM_YBNSR_ZZS_NCPFB2) == Visibility.Collapsed) continue;

                        ColumnIndex.Add(1, "CPMCValue");
                        ColumnIndex.Add(2, "HYNCPMC"); ColumnIndex.Add(3, "L1");
                        ColumnIndex.Add(4, "L2"); ColumnIndex.Add(5, "L3");
                        ColumnIndex.Add(6, "L4"); ColumnIndex.Add(7, "L5");
                        ColumnIndex.Add(9, "L7");
                        // Columns 1 to 7, 9 and 10 are mapped; column 8 is not.
                        ColumnIndex.Add(10, "L8Value");
                        // The label keeps its inner spacing as written; the NCPFB sheets below use
                        // the same text.
                        TotalIndex.Add(0, "合      计");
                        ReportM_YBNSR_ZZS_NCPFB2.DataSource.Clear();
                        n = ReportReadFromSheet<M_SB_YBNSR_ZZS_NCPFB2Entity>(ReportM_YBNSR_ZZS_NCPFB2, ColumnIndex, sheetinfo.Value, 4, 5, null, TotalIndex);
                        ReportM_YBNSR_ZZS_NCPFB2.DataBinding(ReportM_YBNSR_ZZS_NCPFB2.DataSource);
                        ReportM_YBNSR_ZZS_NCPFB2.Refresh();
                        break;

                    case "成本法核定农产品增值税进项税额计算表":
                        if (!dicReport.ContainsKey("M_YBNSR_ZZS_NCPFB3")) continue;
                        var ReportM_YBNSR_ZZS_NCPFB3 = dicReport["M_YBNSR_ZZS_NCPFB3"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity>;
                        if (ReportInitClass.GetReportVisibility<M_SB_YBNSR_ZZS_NCPFB3Entity>(ReportM_YBNSR_ZZS_NCPFB3) == Visibility.Collapsed) continue;
                        // Four adjacent columns, 1 to 4, are read over rows 5 to 6.
                        ColumnIndex.Add(1, "CPMCValue"); ColumnIndex.Add(2, "L1Value");
                        ColumnIndex.Add(3, "L2"); ColumnIndex.Add(4, "L3");
                        TotalIndex.Add(0, "合      计");
                        ReportM_YBNSR_ZZS_NCPFB3.DataSource.Clear();
                        n = ReportReadFromSheet<M_SB_YBNSR_ZZS_NCPFB3Entity>(ReportM_YBNSR_ZZS_NCPFB3, ColumnIndex, sheetinfo.Value, 5, 6, null, TotalIndex);
                        ReportM_YBNSR_ZZS_NCPFB3.DataBinding(ReportM_YBNSR_ZZS_NCPFB3.DataSource);
                        ReportM_YBNSR_ZZS_NCPFB3.Refresh();
                        break;

                    case "购进农产品直接销售核定农产品增值税进项税额计算表":
                        if (!dicReport.ContainsKey("M_YBNSR_ZZS_NCPFB4")) continue;
                        var ReportM_YBNSR_ZZS_NCPFB4 = dicReport["M_YBNSR_ZZS_NCPFB4"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity>;
                        if (ReportInitClass.GetReportVisibility<M_SB_YBNSR_ZZS_NCPFB4Entity>(ReportM_YBNSR_ZZS_NCPFB4) == Visibility.Collapsed) continue;
                        // Columns 5 and 10 are skipped, so L4 and L9 are not among the mapped
                        // names.
                        ColumnIndex.Add(1, "CPMCValue"); ColumnIndex.Add(2, "L1");
                        ColumnIndex.Add(3, "L2"); ColumnIndex.Add(4, "L3");
                        ColumnIndex.Add(6, "L5"); ColumnIndex.Add(7, "L6");
                        ColumnIndex.Add(8, "L7"); ColumnIndex.Add(9, "L8");
                        ColumnIndex.Add(11, "L10");
                        TotalIndex.Add(0, "合      计");
                        ReportM_YBNSR_ZZS_NCPFB4.DataSource.Clear();
                        n = ReportReadFromSheet<M_SB_YBNSR_ZZS_NCPFB4Entity>(ReportM_YBNSR_ZZS_NCPFB4, ColumnIndex, sheetinfo.Value, 4, 5, null, TotalIndex);
                        ReportM_YBNSR_ZZS_NCPFB4.DataBinding(ReportM_YBNSR_ZZS_NCPFB4.DataSource);
                        ReportM_YBNSR_ZZS_NCPFB4.Refresh();
                        break;

                    case "购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额":
                        if (!dicReport.ContainsKey("M_YBNSR_ZZS_NCPFB5")) continue;
                        var ReportM_YBNSR_ZZS_NCPFB5 = dicReport["M_YBNSR_ZZS_NCPFB5"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity>;
                        if (ReportInitClass.GetReportVisibility<M_SB_YBNSR_ZZS_NCPFB5Entity>(ReportM_YBNSR_ZZS_NCPFB5) == Visibility.Collapsed) continue;

                        ColumnIndex.Add(1, "CPMCValue");
                        ColumnIndex.Add(2, "HYNCPMC"); ColumnIndex.Add(3, "L1");
                        ColumnIndex.Add(4, "L2"); ColumnIndex.Add(5, "L3");
                        ColumnIndex.Add(6, "L4"); ColumnIndex.Add(7, "L5");
                        // Column 8 is left unmapped, so no L6 is read; column 9 maps to L7Value.
                        ColumnIndex.Add(9, "L7Value");
                        TotalIndex.Add(0, "合      计");
                        ReportM_YBNSR_ZZS_NCPFB5.DataSource.Clear();
                        n = ReportReadFromSheet<M_SB_YBNSR_ZZS_NCPFB5Entity>(ReportM_YBNSR_ZZS_NCPFB5, ColumnIndex, sheetinfo.Value, 4, 5, null, TotalIndex);
                        ReportM_YBNSR_ZZS_NCPFB5.DataBinding(ReportM_YBNSR_ZZS_NCPFB5.DataSource);
                        ReportM_YBNSR_ZZS_NCPFB5.Refresh();
                        break;
                    // Sheets with any other name are ignored without error.
                    default:
                        break;
                }
            }

            // The recompute runs only when the 主表 case assigned the grid.
            if (ReportVATScheduleMaster != null)
            {
                // The window is created before the try, so the catch can still close it if
                // anything inside fails.
                LoadlingWindow ProgressBar = new LoadlingWindow("正在重新计算报表，请稍后...");

                try
                {
                    ProgressBar.Show();
                    // This runs once, after every sheet in the workbook has been read.
                    ReportVATScheduleMaster.RepeatComputationalFormulaGLBB();
                    ProgressBar.Close();
                }
                catch (Exception)
                {
                    // Any exception from showing the window or recomputing is swallowed after the
                    // window is closed; the method then returns normally with no message.
                    ProgressBar.Close();
                }
            }
        }
    }
}
