/*
 * Adjusts report grids in place after they are built. ReportHeadMergeCells picks a fixed header
 * merge pattern by template key and applies it to one grid; one key instead writes year labels
 * taken from the app's report-status data for the selected enterprise. ReportSummarySetCellValue
 * takes a dictionary of built reports, finds specific grids by report name through
 * ReportDataGridByReportName, and sets title values, merges a header block or rewrites one cell in
 * each. Neither method returns anything, and grids whose lookup yields null are skipped.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {        
        //报表表头合并单元格
        public static void ReportHeadMergeCells(string MBZJ, ReportDataGrid<SB_MBBEntity> rdg)
        {           
            // Any exception from the grid calls or the date conversion below goes to the catch and
            // is thrown again, so callers see every failure.
            try
            {                
                // A null or unmatched template key falls through to default and leaves the grid
                // unchanged, because C# string switches send null to default.
                switch (MBZJ)
                {
                    case "33a32d7a3fe249b0bed87b6d2be77f8f":
                        // Each MergeCells call gets two points that bound a rectangle of header
                        // cells; here both points are on row 0, so columns 1 through 8 of the
                        // first row become one cell. Every call in this method passes false as the
                        // last argument.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 }, false);

                        break;
                    //一户式利润表格式
                    case "c6044ed481a348f9a5d5c14ff6fbcb74":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                        // A start and end point in the same column make a vertical merge: column 3
                        // spans rows 0 and 1.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 }, false);
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 4, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 }, false);
                        // This one is horizontal: columns 5 and 6 join on row 0 only, so the row-1
                        // cells under them stay separate as sub-headers.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, false);

                        break;
                    //otc利润表格式
                    case "50d65fc9cf8b459a81707246d14dca02":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, false);
                        // The points differ in both column and row, so this makes a 2×2 block
                        // covering columns 2–3 and rows 0–1.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 }, false);
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 4, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 }, false);
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, false);
                        break;


                    //利润分配表格式
                    case "d838c58da4644195b31ba712337a7a25":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                        break;


                    //otc资产负债表格式
                    case "b8a6fe4a89084a12a5ffcb89abe86604":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                        break;

                    //科目余额表
                    case "1ccfbb0344a04d46b889fca8f601d49c":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 3 }, false);
                        break;

                    //银行存款余额调节表
                    case "c82781344e69479da78e497eed78473e":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 0 }, false);
                        break;
                    //未达账项明细表
                    case "a9fe58c308b04b7ca1a9d3f6d829a1c7":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, false);
                        break;
                    //一户式资产负债表格式
                    case "0fb2adc7a54e4e8b86bca96f0b53f22f":
                    //一户式现金流量表格式
                    case "fb1a8882b2484a81afbf0b986f65bfc5":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 2 }, false);
                        // The two stacked case labels above share this one block, so changing this
                        // merge changes both layouts; it covers columns 2–3 across rows 0–2.
                        break;


                    //otc现金流量表格式
                    case "c3fe096229c8488fbb81ae522886f6f2":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 }, false);
                        break;
                    //交易性金融资产登记表
                    case "d55df7628c6640e2b79c5fb10d6bd594":

                        // This is a single-row span of columns 1–7 on row 0, with no merge below
                        // it.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 0 }, false);
                        break;
                    //固定资产卡片
                    case "bb115ee6387646c78b607e9bb134b191":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 0 }, false);

                        break;
                    //应付账款登记表
                    case "9c2abf78489941fe9433b53d3e39e24f":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, false);
                        break;

                    //应收账款登记表
                    case "a4c5208892974ffc8e1433bc73e01acd":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 0 }, false);
                        break;

                    //往来账款明细表
                    case "5ed218e696f84cf6b5579c80a6df37db":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 0 }, false);

                        break;
                    //待摊费用登记表
                    case "e4e8555cb7fe46acb11d63df62d7f7fa":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 8, RowPoint = 1 }, false);
                        // This second merge is on row 1 only, joining columns 9–10. It sits to the
                        // right of the columns 2–8, rows 0–1 block made by the call above, so the
                        // two regions do not overlap.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 9, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 10, RowPoint = 1 }, false);
                        break;
                    //银行存款明细账
                    case "36f0a0f7c59b4a0cb36366032dfcd143":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 0 }, false);
                        break;
                    //总账科目余额表
                    case "26dc594315bf4f9c8d97fa9f4c6d27e3":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                        break;
                    //银行现金日记账
                    case "1893ba64831641fb9716104a141181cf":
                        // This key gets three separate vertical merges over rows 0–1, in columns
                        // 4, 6 and 8. Columns 5 and 7 between them stay split across the two rows.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 4, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 }, false);
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 1 }, false);
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 8, RowPoint = 1 }, false);
                        break;
                    //otc申报
                    case "4259a833753c48e5ae2fe5dcc85c3905":
                        // Returns early and leaves the grid untouched when the status dictionary
                        // is null or empty, lacks an entry for the selected enterprise's QYSH, or
                        // that entry lacks the "BDA0610994" report. The checks run left to right,
                        // so each indexer only runs after its key has been found.
                        if (App.EnterpriseReportStatusList == null || App.EnterpriseReportStatusList.Count <= 0 || !App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH) || !App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("BDA0610994"))
                            return;

                        // The report's SBSSQZ value is parsed as a date, and only its year is used
                        // below. A value that cannot be converted throws, and the catch above
                        // passes that on to the caller.
                        var BBQZ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610994"].SBSSQZ);
                        // The four labels count back from the parsed year. For example, a date in
                        // 2023 gives 2023 for the current year, then 2022, 2021 and 2020 for the
                        // three prior years.
                        var cellValue = "       本     年（ " + BBQZ.Year + "  年)";
                        var cellValue1 = "       前一年度（ " + (BBQZ.Year - 1) + "  年）";
                        var cellValue2 = "       前二年度（ " + (BBQZ.Year - 2) + "  年）";
                        var cellValue3 = "       前三年度（ " + (BBQZ.Year - 3) + "  年）";
                        // Labels are written with their positions as strings: the current year
                        // goes to "2","6" and each earlier year one step lower, ending with the
                        // third prior year at "2","3". This case writes text only and merges
                        // nothing.
                        rdg.SetCellValue(cellValue.ToString(), "2", "6");
                        rdg.SetCellValue(cellValue1.ToString(), "2", "5");
                        rdg.SetCellValue(cellValue2.ToString(), "2", "4");
                        rdg.SetCellValue(cellValue3.ToString(), "2", "3");
                        break;
                    //应收票据登记表
                    case "416d1e74d6cd4d64af0dbbcfe13ab740":
                        //表头合并单元格
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, false);
                        break;
                    // The keys from here to default have no label comment, but each one applies
                    // the same kind of fixed merge.
                    case "b7c70e4c548a4d718030787effba35dc":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 0 }, false);
                        break;
                    case "225354b6e29040f080c8d58a6e20c003":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, false);
                        break;
                    case "abdeec8e592d4966b667095282507f09":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, false);
                        break;
                    case "f9155825b32d402facfeffe611bb80e3":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 0 }, false);
                        break;
                    case "d9b0f462f3ec4850a88dc372dd1286aa":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, false);
                        break;
                    case "fb8e216a4d084d939c6f0cdedadf187b":
                        // Columns 1–2 across rows 0–1 become one 2×2 block.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                        break;
                    case "0db3f2e1825841b98a59fd690a250b4a":
                        // This is the largest block in the method: columns 1–5 across rows 0–2, so
                        // fifteen cells become one.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 }, false);
                        break;
                    case "b926d343c8d6479e9f261a6a026a809b":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                        break;
                    case "9e69adab1f784ea78d1566dcd822a792":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, false);
                        break;
                    case "944392784ba24ae4919d647a54029aee":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, false);
                        break;
                    case "de098c489aff441d99da7fe858c6c0a1":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, false);
                        // Rows 0 and 1 are merged separately over the same columns 1–6, giving two
                        // stacked wide cells rather than one 6×2 block.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 1 }, false);
                        break;
                    case "a0bd0c95822647fb8788b1d328ba458e":
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                        break;
                    case "fbda0335c395434fa36d3c4e56e9f083":
                        // The widest single-row span here, covering columns 1 through 10 on row 0.
                        rdg.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 10, RowPoint = 0 }, false);
                        break;
                    // Keys with no case, such as reports whose headers need no merging, leave the
                    // grid as it was built.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows whatever the try block raised; nothing is logged or recovered here.
                throw ex;
            }
        }
        //设置报表指标数据
        public static void ReportSummarySetCellValue(Dictionary<string, Dictionary<object, object>> dicReport)
        {
            // A null or empty dictionary skips all three lookups, so the method does nothing.
            if (dicReport != null && dicReport.Count > 0)
            {
                // The same local is reused for each report-name lookup, and every use is guarded
                // by its own null check, so a report missing from the dictionary is simply
                // skipped.
                var reportDataGrid = ReportDataGridByReportName(dicReport, "S110ee44c9a3473eae3bca4ae9307c47");
                if (reportDataGrid != null)
                {
                    // Reads from DataSource[0], so this grid needs at least one data row. Fields
                    // L30, L31 and L32 of that row go to title positions (5,2), (6,2) and (7,2).
                    reportDataGrid.SetTitleValue(reportDataGrid.DataSource[0].L30, 5, 2);
                    reportDataGrid.SetTitleValue(reportDataGrid.DataSource[0].L31, 6, 2);
                    reportDataGrid.SetTitleValue(reportDataGrid.DataSource[0].L32, 7, 2);
                }
                reportDataGrid = ReportDataGridByReportName(dicReport, "S7ca08c0d42546f38386e7acd679be5f");
                // Merges columns 2–3 across rows 0–2. The shape matches one ReportHeadMergeCells
                // case, but this call passes true as the last argument where that method always
                // passes false.
                if (reportDataGrid != null)
                {
                    //表头合并单元格                                                 
                    reportDataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 2 }, true);

                }
                reportDataGrid = ReportDataGridByReportName(dicReport, "S2546efcc56347a4872e5dc8d00af3ec");
                // The extra condition requires more than 10 rows in the data source before the
                // cell at "4","10" is touched; a shorter grid is left unchanged.
                if (reportDataGrid != null && reportDataGrid.DataSource.Count > 10)
                {

                    // Reads the cell at "4","10" with the true flag and writes that same value
                    // back to the same position, passing true for both extra SetCellValue flags.
                    reportDataGrid.SetCellValue(reportDataGrid.GetCellValue("4", "10", true), "4", "10", true, true);
                }
            }
        }
    }
}
