/*
 * Fills a set of VAT report grids from one base-data entity and the selected enterprise. A private
 * static method indexes the grids by template name, then writes values from the class-level
 * ReportDataBase and App.SelectedQYXX into fixed rows and L-properties, and into visible cells
 * through SetCellValue. _TBZT "0" takes a full fill that sets both properties and cells; any other
 * value mostly sets properties, adding cell writes when IsUpdateReport is true or when ISYBJCJCSJ
 * is "0". Both paths then fill the two transmittal forms and, when Ncpxx has entries, the
 * agricultural-product option lists; the bank combo of the summary allocation table is rebuilt
 * when that report is present. Along the way it overwrites the class-level members dicNcpxx,
 * dicVATYGZSFMXB and ZJGNSRFPBLZ, and most lookups by report name or row index assume the
 * templates exist and are large enough.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Xceed.Wpf.Toolkit;
using ClientEntity = Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {
        //申报表初始化
        private static void WriteReportBasicDataZZS(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT, bool IsUpdateReport = false, string ISYBJCJCSJ = "1")
        {
            // _TBZT picks the fill path: "0" runs the full fill, anything else the lighter one,
            // and it must not be null because Equals is called on it. IsUpdateReport, default
            // false, skips the enterprise and branch fill in the "0" path and adds row-12, 附表三,
            // 附表四, 附表五 and enterprise writes in the other path. ISYBJCJCSJ, default "1", enables
            // one more block in the non-"0" path only when it is "0". Grid values come from the
            // class-level ReportDataBase.
            try
            {
                //报表与报表名称关系
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> _dicMBB = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (var item in dicReports)
                {
                    foreach (var item1 in item.Value)
                    {
                        // The as cast returns null for a key that is not an SB_BBMBEntity, and
                        // reading ITEMNANE on null then throws NullReferenceException, so every
                        // inner key must be one.
                        SB_BBMBEntity bbmb = item1.Key as SB_BBMBEntity;
                        // When two templates share an ITEMNANE, the first in enumeration order
                        // keeps the slot and later ones are ignored, so Add never meets a
                        // duplicate key.
                        if (!_dicMBB.ContainsKey(bbmb.ITEMNANE))
                        {
                            // A value that is not a ReportDataGrid<SB_MBBEntity> becomes null and
                            // is stored as null; nothing fails until that name is looked up and
                            // its DataSource read.
                            ReportDataGrid<SB_MBBEntity> dic = item1.Value as ReportDataGrid<SB_MBBEntity>;
                            _dicMBB.Add(bbmb.ITEMNANE, dic);
                        }
                    }
                }
                #region 初始化
                {
                    // Gathers every non-empty string returned by SetCellValue across all tables,
                    // and is de-duplicated near the end of the populated-data block.
                    List<string> llcolumnname = new List<string>();
                    {
                        // Shared by the full path and the ISYBJCJCSJ block; it stays in scope down
                        // to the bank section, where its final value is used once more.
                        string columnname = null;
                        {
                            // ReportDataBase is a class-level member. If it is not a
                            // VATReportBaseDataEntity, the cast gives null, all grid filling
                            // inside the check is skipped, and the first read of data after the
                            // check throws NullReferenceException.
                            var data = ReportDataBase as ClientEntity.VATReportBaseDataEntity;
                            if (data != null)
                            {
                                // "0" selects the full fill, which sets DataSource properties and
                                // also writes visible cells through SetCellValue; any other value
                                // takes the else branch, which mostly sets properties only.
                                if (_TBZT.Equals("0"))
                                {
                                    #region 主表
                                    // The highest main-table index written is 36, so this grid
                                    // needs at least 37 rows; a shorter DataSource makes the
                                    // indexer throw and the whole method fails.
                                    var report_zb = _dicMBB["主表1"];
                                    // vatBasicDataEntity is another class-level member and must be
                                    // non-null. When IsJYZSWS is true, L34 of row 0 becomes "1";
                                    // when false, L34 keeps whatever it held before rather than
                                    // being reset.
                                    if (vatBasicDataEntity.IsJYZSWS)
                                    {
                                        report_zb.DataSource[0].L34 = "1";
                                    }
                                    // Main-table rows share one pattern: index k reads the
                                    // ZBLC(k+1) fields, the year-to-date general value goes to L30
                                    // and cell column "5", the year-to-date immediate-refund value
                                    // to L31 and column "7", and the third argument is k as text.
                                    // For example, row 0 gets ZBLC1YBBNLJ in L30 and in cell ("5",
                                    // "0").
                                    report_zb.DataSource[0].L30 = data.ZBLC1YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC1YBBNLJ, "5", "0", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        // Null or empty returns are dropped; the same guard
                                        // follows every collected write in the method, so
                                        // llcolumnname never holds null or empty entries.
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[0].L31 = data.ZBLC1JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC1JZJTBNLJ, "7", "0", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Rows 1 to 5 repeat the row-0 pattern with both values; row
                                    // 3, for instance, reads ZBLC4YBBNLJ into L30 and column "5",
                                    // and ZBLC4JZJTBNLJ into L31 and column "7".
                                    report_zb.DataSource[1].L30 = data.ZBLC2YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC2YBBNLJ, "5", "1", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[1].L31 = data.ZBLC2JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC2JZJTBNLJ, "7", "1", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[2].L30 = data.ZBLC3YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC3YBBNLJ, "5", "2", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[2].L31 = data.ZBLC3JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC3JZJTBNLJ, "7", "2", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[3].L30 = data.ZBLC4YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC4YBBNLJ, "5", "3", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[3].L31 = data.ZBLC4JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC4JZJTBNLJ, "7", "3", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[4].L30 = data.ZBLC5YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC5YBBNLJ, "5", "4", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[4].L31 = data.ZBLC5JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC5JZJTBNLJ, "7", "4", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[5].L30 = data.ZBLC6YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC6YBBNLJ, "5", "5", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[5].L31 = data.ZBLC6JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC6JZJTBNLJ, "7", "5", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Rows 6 through 9 carry only the general year-to-date value;
                                    // none of them gets an L31 property or a column-"7" cell in
                                    // this method.
                                    report_zb.DataSource[6].L30 = data.ZBLC7YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC7YBBNLJ, "5", "6", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[7].L30 = data.ZBLC8YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC8YBBNLJ, "5", "7", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[8].L30 = data.ZBLC9YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC9YBBNLJ, "5", "8", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[9].L30 = data.ZBLC10YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC10YBBNLJ, "5", "9", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Rows 10 and 11 return to the two-value pattern, each setting
                                    // L30/L31 and columns "5"/"7".
                                    report_zb.DataSource[10].L30 = data.ZBLC11YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC11YBBNLJ, "5", "10", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[10].L31 = data.ZBLC11JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC11JZJTBNLJ, "7", "10", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[11].L30 = data.ZBLC12YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC12YBBNLJ, "5", "11", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[11].L31 = data.ZBLC12JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC12JZJTBNLJ, "7", "11", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 12 also takes current-month figures: ZBLC13YBBYS in
                                    // column "4" and ZBLC13JZJTBYS in column "6". No DataSource
                                    // property mirrors these two, so they exist only in the cells
                                    // written here.
                                    columnname = report_zb.SetCellValue(data.ZBLC13YBBYS, "4", "12", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 12 is also the row whose L5 decides the relief flag in
                                    // the next region; that check runs only after all of these
                                    // writes.
                                    report_zb.DataSource[12].L30 = data.ZBLC13YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC13YBBNLJ, "5", "12", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_zb.SetCellValue(data.ZBLC13JZJTBYS, "6", "12", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[13].L30 = data.ZBLC14YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC14YBBNLJ, "5", "13", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[13].L31 = data.ZBLC14JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC14JZJTBNLJ, "7", "13", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 14 writes its current-month general value to column "4"
                                    // with no property, then mirrors its year-to-date general
                                    // value into L30.
                                    columnname = report_zb.SetCellValue(data.ZBLC15YBBYS, "4", "14", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[14].L30 = data.ZBLC15YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC15YBBNLJ, "5", "14", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 15 takes only the general year-to-date value.
                                    report_zb.DataSource[15].L30 = data.ZBLC16YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC16YBBNLJ, "5", "15", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }

                                    // Row 16 is never written by this method. Row 17 gets only its
                                    // immediate-refund year-to-date value, and row 18 gets both
                                    // values.
                                    report_zb.DataSource[17].L31 = data.ZBLC18JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC18JZJTBNLJ, "7", "17", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[18].L30 = data.ZBLC19YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC19YBBNLJ, "5", "18", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[18].L31 = data.ZBLC19JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC19JZJTBNLJ, "7", "18", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 19 is skipped. Rows 20, 22 and 23 take both year-to-date
                                    // values, while row 21 takes only the general one.
                                    report_zb.DataSource[20].L30 = data.ZBLC21YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC21YBBNLJ, "5", "20", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[20].L31 = data.ZBLC21JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC21JZJTBNLJ, "7", "20", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[21].L30 = data.ZBLC22YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC22YBBNLJ, "5", "21", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[22].L30 = data.ZBLC23YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC23YBBNLJ, "5", "22", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[22].L31 = data.ZBLC23JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC23JZJTBNLJ, "7", "22", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[23].L30 = data.ZBLC24YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC24YBBNLJ, "5", "23", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[23].L31 = data.ZBLC24JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC24JZJTBNLJ, "7", "23", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 24 gets cells in all four columns, "4" to "7", but only
                                    // the column-"7" value is mirrored into a property (L31); L30
                                    // of row 24 is not set in this path.
                                    columnname = report_zb.SetCellValue(data.ZBLC25YBBYS, "4", "24", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }

                                    columnname = report_zb.SetCellValue(data.ZBLC25YBBNLJ, "5", "24", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_zb.SetCellValue(data.ZBLC25JZJTBYS, "6", "24", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[24].L31 = data.ZBLC25JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC25JZJTBNLJ, "7", "24", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 25 takes the general year-to-date value only; row 26
                                    // takes both.
                                    report_zb.DataSource[25].L30 = data.ZBLC26YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC26YBBNLJ, "5", "25", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[26].L30 = data.ZBLC27YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC27YBBNLJ, "5", "26", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[26].L31 = data.ZBLC27JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC27JZJTBNLJ, "7", "26", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 27 keeps its current-month general value in L32 instead
                                    // of L30 and writes column "4"; its column-"6" value has no
                                    // property.
                                    report_zb.DataSource[27].L32 = data.ZBLC28YBBYS;
                                    columnname = report_zb.SetCellValue(data.ZBLC28YBBYS, "4", "27", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_zb.SetCellValue(data.ZBLC28JZJTBYS, "6", "27", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 28 receives only a column-"4" cell. Row 29 then gets all
                                    // four columns, with L30 and L31 mirroring columns "5" and "7"
                                    // while columns "4" and "6" are cell-only.
                                    columnname = report_zb.SetCellValue(data.ZBLC29YBBYS, "4", "28", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }

                                    columnname = report_zb.SetCellValue(data.ZBLC30YBBYS, "4", "29", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[29].L30 = data.ZBLC30YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC30YBBNLJ, "5", "29", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_zb.SetCellValue(data.ZBLC30JZJTBYS, "6", "29", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[29].L31 = data.ZBLC30JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC30JZJTBNLJ, "7", "29", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 30 uses three properties: L29 for the current-month
                                    // general value, L30 for the general year-to-date and L31 for
                                    // the immediate-refund year-to-date.
                                    report_zb.DataSource[30].L29 = data.ZBLC31YBBYS;
                                    columnname = report_zb.SetCellValue(data.ZBLC31YBBYS, "4", "30", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[30].L30 = data.ZBLC31YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC31YBBNLJ, "5", "30", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[30].L31 = data.ZBLC31JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC31JZJTBNLJ, "7", "30", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Rows 31 and 34 get only the column-"7" immediate-refund
                                    // value with L31; rows 32 and 33 are left as they were.
                                    report_zb.DataSource[31].L31 = data.ZBLC32JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC32JZJTBNLJ, "7", "31", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }

                                    report_zb.DataSource[34].L31 = data.ZBLC35JZJTBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC35JZJTBNLJ, "7", "34", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Row 35 writes columns "4" and "5" without touching
                                    // properties; row 36 writes both columns and mirrors only the
                                    // column-"5" value into L30.
                                    columnname = report_zb.SetCellValue(data.ZBLC36YBBYS, "4", "35", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_zb.SetCellValue(data.ZBLC36YBBNLJ, "5", "35", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_zb.SetCellValue(data.ZBLC37YBBYS, "4", "36", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_zb.DataSource[36].L30 = data.ZBLC37YBBNLJ;
                                    columnname = report_zb.SetCellValue(data.ZBLC37YBBNLJ, "5", "36", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    #endregion
                                    #region 减免事项
                                    if (data.SZLBDM == "22" && !string.IsNullOrEmpty(report_zb.DataSource[12].L5) && Convert.ToDouble(report_zb.DataSource[12].L5) > 0)
                                    {
                                        foreach (SB_MBBEntity item in report_zb.DataSource)
                                        {
                                            item.L33 = "1";
                                        }
                                    }
                                    else
                                    {
                                        foreach (SB_MBBEntity item in report_zb.DataSource)
                                        {
                                            item.L33 = "0";
                                        }
                                    }
                                    #endregion
                                    #region 附表一
                                    // 附表一 is written up to index 15, so it needs at least 16 rows.
                                    // L30 of row 0 becomes "1" only when IsJzjtbz is exactly "Y";
                                    // otherwise it is left untouched, not cleared.
                                    var report_fb1 = _dicMBB["附表一"];
                                    if (data.IsJzjtbz == "Y")
                                    {
                                        report_fb1.DataSource[0].L30 = "1";
                                    }
                                    // Fixed rate strings go into L31 of rows 0–5 and 8–13; rows 6
                                    // and 7 get none. The other path writes the identical set.
                                    report_fb1.DataSource[0].L31 = "0.16";
                                    report_fb1.DataSource[1].L31 = "0.16";
                                    report_fb1.DataSource[2].L31 = "0.13";
                                    report_fb1.DataSource[3].L31 = "0.10";
                                    report_fb1.DataSource[4].L31 = "0.10";
                                    report_fb1.DataSource[5].L31 = "0.06";
                                    report_fb1.DataSource[8].L31 = "0.06";
                                    report_fb1.DataSource[9].L31 = "0.05";
                                    report_fb1.DataSource[10].L31 = "0.05";
                                    report_fb1.DataSource[11].L31 = "0.04";
                                    report_fb1.DataSource[12].L31 = "0.03";
                                    report_fb1.DataSource[13].L31 = "0.03";
                                    // Null or empty FB1LC13YZL leaves rows 14 and 15 untouched.
                                    // Otherwise the text is parsed, multiplied by 100 and rounded
                                    // to 6 places away from zero before ToString. For example,
                                    // "0.0123456789" gives 1.23456789 and then "1.234568"; "0.03"
                                    // multiplies to 3.0000000000000004 in double arithmetic and
                                    // rounds to "3". Unlike the other path, L4 is not set here.
                                    if (!string.IsNullOrEmpty(data.FB1LC13YZL))
                                    {
                                        report_fb1.SetCellValue((Math.Round(Convert.ToDouble(data.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero)).ToString(), "4", "14", false, false);
                                        // Row 15 receives the same formatted value as row 14; both
                                        // returns are discarded.
                                        report_fb1.SetCellValue((Math.Round(Convert.ToDouble(data.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero)).ToString(), "4", "15", false, false);
                                    }
                                    #endregion

                                    #region 附表二
                                    // Only this table's lookup is guarded, so a missing 附表二 skips
                                    // the whole region instead of throwing.
                                    if (_dicMBB.ContainsKey("附表二"))
                                    {
                                        var report_fb2 = _dicMBB["附表二"];
                                        // Row 0 starts with L33 "1" and L30 "2"; the SWJGBM tests
                                        // below may change L30 to "1" or "0", and "2" stays when
                                        // none applies.
                                        report_fb2.DataSource[0].L33 = "1";
                                        report_fb2.DataSource[0].L30 = "2";
                                        // App.SelectedQYXX must be non-null here, and a non-empty
                                        // SWJGBM needs at least five characters or Substring(1, 4)
                                        // throws. Characters 2–5 are compared: when they read
                                        // "5101", QYBZZD_4 "Y" sets "1" and "N" sets "0";
                                        // otherwise only "N" sets "0". So "Y" outside that code,
                                        // or any other flag value anywhere, keeps "2".
                                        if (!string.IsNullOrEmpty(App.SelectedQYXX.SWJGBM))
                                        {
                                            var swjgbm = App.SelectedQYXX.SWJGBM.Substring(1, 4);
                                            if (swjgbm.Equals("5101"))
                                            {
                                                if (App.SelectedQYXX.QYBZZD_4 == "Y")
                                                {
                                                    report_fb2.DataSource[0].L30 = "1";
                                                }
                                                if (App.SelectedQYXX.QYBZZD_4 == "N")
                                                {
                                                    report_fb2.DataSource[0].L30 = "0";
                                                }
                                            }
                                            else
                                            {
                                                if (App.SelectedQYXX.QYBZZD_4 == "N")
                                                {
                                                    report_fb2.DataSource[0].L30 = "0";
                                                }
                                            }
                                        }
                                        // Checks the first five characters for "15101"; any such
                                        // code also matched "5101" above, because characters 2–5
                                        // of "15101" are "5101". Then the ten rows 16 to 25 get
                                        // L30 "1", so 附表二 must have at least 26 rows.
                                        if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.SWJGBM) && App.SelectedQYXX.SWJGBM.Substring(0, 5).Equals("15101"))
                                        {
                                            for (int i = 16; i < 26; i++)
                                            {
                                                report_fb2.DataSource[i].L30 = "1";
                                            }
                                        }
                                        // Row 4 mirrors its two values into L30 and L31 and writes
                                        // them to columns "3" and "5".
                                        report_fb2.DataSource[4].L30 = data.FB2LC5HGJKZZSZYJKSFS;
                                        columnname = report_fb2.SetCellValue(data.FB2LC5HGJKZZSZYJKSFS, "3", "4", false, true);
                                        if (!string.IsNullOrEmpty(columnname))
                                        {
                                            llcolumnname.Add(columnname);
                                        }
                                        report_fb2.DataSource[4].L31 = data.FB2LC5HGJKZZSZYJKSSE;
                                        columnname = report_fb2.SetCellValue(data.FB2LC5HGJKZZSZYJKSSE, "5", "4", false, true);
                                        if (!string.IsNullOrEmpty(columnname))
                                        {
                                            llcolumnname.Add(columnname);
                                        }

                                        // Rows 23 and 24 get column-"3" cells only, with no
                                        // property; the other path never writes these two cells.
                                        // The row-24 value reads the member sqldqjse as named.
                                        columnname = report_fb2.SetCellValue(data.FB2LC22SQLDSETS, "3", "23", false, true);
                                        if (!string.IsNullOrEmpty(columnname))
                                        {
                                            llcolumnname.Add(columnname);
                                        }
                                        columnname = report_fb2.SetCellValue(data.sqldqjse, "3", "24", false, true);
                                        if (!string.IsNullOrEmpty(columnname))
                                        {
                                            llcolumnname.Add(columnname);
                                        }
                                    }
                                    #endregion

                                    // 附表三 and the later tables are looked up without a guard, so
                                    // each must exist. 附表三 receives eight opening balances, FB3D1
                                    // to FB3D8, in column "3" of rows 0–7.
                                    var report_fb3 = _dicMBB["附表三"];
                                    columnname = report_fb3.SetCellValue(data.FB3D1HQCYE, "3", "0", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb3.SetCellValue(data.FB3D2HQCYE, "3", "1", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb3.SetCellValue(data.FB3D3HQCYE, "3", "2", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb3.SetCellValue(data.FB3D4HQCYE, "3", "3", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb3.SetCellValue(data.FB3D5HQCYE, "3", "4", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb3.SetCellValue(data.FB3D6HQCYE, "3", "5", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb3.SetCellValue(data.FB3D7HQCYE, "3", "6", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb3.SetCellValue(data.FB3D8HQCYE, "3", "7", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // 附表四 receives five opening balances, FB4D1 to FB4D5, in
                                    // column "2" of rows 0–4.
                                    var report_fb4 = _dicMBB["附表四"];
                                    columnname = report_fb4.SetCellValue(data.FB4D1HQCYE, "2", "0", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb4.SetCellValue(data.FB4D2HQCYE, "2", "1", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb4.SetCellValue(data.FB4D3HQCYE, "2", "2", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb4.SetCellValue(data.FB4D4HQCYE, "2", "3", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_fb4.SetCellValue(data.FB4D5HQCYE, "2", "4", false, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    var report_fb5 = _dicMBB["附表五"];
                                    // A single 附表五 cell, column "1", row "0", whose return is
                                    // discarded. Across this method every collected call passes
                                    // true as its last flag and every discarded one passes false.
                                    report_fb5.SetCellValue(data.FB5JCSJ, "1", "0", false, false);

                                    // Both rows of this fixed-asset table mirror their values into
                                    // L30 and are written to column "3" with the first flag true,
                                    // which the main table never passes.
                                    var report_gdhczydk = _dicMBB["固定资产（不含不动产）进项税额抵扣情况表"];
                                    report_gdhczydk.DataSource[0].L30 = data.ZZSZYFJXSELJ;
                                    report_gdhczydk.DataSource[1].L30 = data.HGJKZZSZYJKSJXSELJ;
                                    columnname = report_gdhczydk.SetCellValue(data.ZZSZYFJXSELJ, "3", "0", true, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_gdhczydk.SetCellValue(data.HGJKZZSZYJKSJXSELJ, "3", "1", true, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    // Skipped for updates. Rows 0 and 1 of the allocation table
                                    // take the enterprise name, legal representative and address
                                    // from App.SelectedQYXX, with Common.GDDH in row 0's L6; both
                                    // rows must exist.
                                    if (!IsUpdateReport)
                                    {
                                        #region 汇总纳税增值税分配表
                                        var report_hzstzzsfpb = _dicMBB["汇总纳税增值税分配表"];
                                        report_hzstzzsfpb.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                                        report_hzstzzsfpb.DataSource[1].L2 = App.SelectedQYXX.QYFRDB;
                                        report_hzstzzsfpb.DataSource[0].L4 = App.SelectedQYXX.LXDZ;
                                        report_hzstzzsfpb.DataSource[0].L6 = Common.GDDH;
                                        int row_index1 = 0;
                                        // A null or empty branch list leaves the companion table
                                        // alone. Otherwise one row per branch is appended, L1 the
                                        // branch taxpayer number and L2 its name, then Refresh
                                        // runs once. Nothing is cleared first, so a second call
                                        // appends the branches again.
                                        if (data.listhznsfzjg != null && data.listhznsfzjg.Count > 0)
                                        {
                                            var report_hzstzzsfpb1 = _dicMBB["汇总纳税增值税分配表1"];
                                            foreach (ClientEntity.SummaryTaxBranchEntity ll in data.listhznsfzjg)
                                            {
                                                // row_index1 is local, so IDs restart at 0 on each
                                                // call: three branches get 0, 1 and 2 even if
                                                // earlier rows remain.
                                                report_hzstzzsfpb1.DataSource.Add(new SB_MBBEntity { ID = row_index1++, L1 = ll.fzjgNsrsbh, L2 = ll.fzjgMc });
                                            }
                                            report_hzstzzsfpb1.Refresh();
                                        }

                                        #endregion
                                    }
                                    #region 铁路建设基金纳税申报表
                                    // Both railway-fund rows write column "3" with the first flag
                                    // true; this path sets no L30, whereas the non-"0" paths do.
                                    var report_tljjjjnssbb = _dicMBB["铁路建设基金纳税申报表"];
                                    columnname = report_tljjjjnssbb.SetCellValue(data.TLJSJJHC1BNLJ, "3", "0", true, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    columnname = report_tljjjjnssbb.SetCellValue(data.TLJSJJHC2BNLJ, "3", "1", true, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    #endregion
                                    #region 邮政企业分支机构增值税汇总纳税信息传递单
                                    // The same YZQYYZL text goes to column "4" of rows 1 and 2,
                                    // and both returns are discarded.
                                    var report_yzqyfzjgzzsedjtb = _dicMBB["邮政企业分支机构增值税汇总纳税信息传递单"];
                                    var tempstr = data.YZQYYZL;
                                    report_yzqyfzjgzzsedjtb.SetCellValue(tempstr, "4", "1", false, false);
                                    report_yzqyfzjgzzsedjtb.SetCellValue(tempstr, "4", "2", false, false);
                                    #endregion
                                    #region 增值税减免税申报明细表
                                    // Appends one relief-detail row per distinct jsxzdm. The inner
                                    // scan covers rows already present, including ones added
                                    // earlier in this loop, so a repeated code is added once:
                                    // input codes A, B, A on an empty table give rows A then B.
                                    // Each existing row needs a non-null L1 because Equals is
                                    // called on it.
                                    if (data.listVATZZSJMMXB != null && data.listVATZZSJMMXB.Count > 0)
                                    {
                                        var report_zzsjmssbmxb = _dicMBB["增值税减免税申报明细表"];
                                        foreach (ClientEntity.VATZZSJMMXB zzsjmx in data.listVATZZSJMMXB)
                                        {
                                            bool isadd = true;
                                            foreach (SB_MBBEntity item in report_zzsjmssbmxb.DataSource)
                                            {
                                                if (item.L1.Equals(zzsjmx.jsxzdm))
                                                {
                                                    isadd = false;
                                                }
                                            }
                                            if (isadd)
                                            {
                                                // The new row takes only code, name and opening
                                                // balance (qcye) in L1, L2 and L3; no ID is assigned
                                                // here, unlike the branch rows.
                                                report_zzsjmssbmxb.DataSource.Add(new SB_MBBEntity { L1 = zzsjmx.jsxzdm, L2 = zzsjmx.jsxzmc, L3 = zzsjmx.qcye });
                                            }
                                        }
                                        report_zzsjmssbmxb.Refresh();
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 主表
                                    // Lighter path: the main table gets mostly the same properties
                                    // as the full path, plus L30 of row 35, but no cells; row-12
                                    // cells come later only when IsUpdateReport is true.
                                    var report_zb = _dicMBB["主表1"];
                                    if (vatBasicDataEntity.IsJYZSWS)
                                    {
                                        report_zb.DataSource[0].L34 = "1";
                                    }
                                    // Row and property mapping matches the full path, e.g. row 10
                                    // takes ZBLC11YBBNLJ in L30 and ZBLC11JZJTBNLJ in L31.
                                    report_zb.DataSource[0].L30 = data.ZBLC1YBBNLJ;
                                    report_zb.DataSource[0].L31 = data.ZBLC1JZJTBNLJ;
                                    report_zb.DataSource[1].L30 = data.ZBLC2YBBNLJ;
                                    report_zb.DataSource[1].L31 = data.ZBLC2JZJTBNLJ;
                                    report_zb.DataSource[2].L30 = data.ZBLC3YBBNLJ;
                                    report_zb.DataSource[2].L31 = data.ZBLC3JZJTBNLJ;
                                    report_zb.DataSource[3].L30 = data.ZBLC4YBBNLJ;
                                    report_zb.DataSource[3].L31 = data.ZBLC4JZJTBNLJ;
                                    report_zb.DataSource[4].L30 = data.ZBLC5YBBNLJ;
                                    report_zb.DataSource[4].L31 = data.ZBLC5JZJTBNLJ;
                                    report_zb.DataSource[5].L30 = data.ZBLC6YBBNLJ;
                                    report_zb.DataSource[5].L31 = data.ZBLC6JZJTBNLJ;
                                    report_zb.DataSource[6].L30 = data.ZBLC7YBBNLJ;
                                    report_zb.DataSource[7].L30 = data.ZBLC8YBBNLJ;
                                    report_zb.DataSource[8].L30 = data.ZBLC9YBBNLJ;
                                    report_zb.DataSource[9].L30 = data.ZBLC10YBBNLJ;
                                    report_zb.DataSource[10].L30 = data.ZBLC11YBBNLJ;
                                    report_zb.DataSource[10].L31 = data.ZBLC11JZJTBNLJ;
                                    report_zb.DataSource[11].L30 = data.ZBLC12YBBNLJ;
                                    report_zb.DataSource[11].L31 = data.ZBLC12JZJTBNLJ;
                                    report_zb.DataSource[12].L30 = data.ZBLC13YBBNLJ;
                                    report_zb.DataSource[13].L30 = data.ZBLC14YBBNLJ;
                                    report_zb.DataSource[13].L31 = data.ZBLC14JZJTBNLJ;
                                    report_zb.DataSource[14].L30 = data.ZBLC15YBBNLJ;
                                    report_zb.DataSource[15].L30 = data.ZBLC16YBBNLJ;

                                    report_zb.DataSource[17].L31 = data.ZBLC18JZJTBNLJ;
                                    report_zb.DataSource[18].L30 = data.ZBLC19YBBNLJ;
                                    report_zb.DataSource[18].L31 = data.ZBLC19JZJTBNLJ;
                                    report_zb.DataSource[20].L30 = data.ZBLC21YBBNLJ;
                                    report_zb.DataSource[20].L31 = data.ZBLC21JZJTBNLJ;
                                    report_zb.DataSource[21].L30 = data.ZBLC22YBBNLJ;
                                    report_zb.DataSource[22].L30 = data.ZBLC23YBBNLJ;
                                    report_zb.DataSource[22].L31 = data.ZBLC23JZJTBNLJ;
                                    report_zb.DataSource[23].L30 = data.ZBLC24YBBNLJ;
                                    report_zb.DataSource[23].L31 = data.ZBLC24JZJTBNLJ;

                                    report_zb.DataSource[24].L31 = data.ZBLC25JZJTBNLJ;
                                    report_zb.DataSource[25].L30 = data.ZBLC26YBBNLJ;
                                    report_zb.DataSource[26].L30 = data.ZBLC27YBBNLJ;
                                    report_zb.DataSource[26].L31 = data.ZBLC27JZJTBNLJ;
                                    report_zb.DataSource[27].L32 = data.ZBLC28YBBYS;

                                    report_zb.DataSource[29].L30 = data.ZBLC30YBBNLJ;
                                    report_zb.DataSource[29].L31 = data.ZBLC30JZJTBNLJ;
                                    report_zb.DataSource[30].L30 = data.ZBLC31YBBNLJ;
                                    report_zb.DataSource[30].L31 = data.ZBLC31JZJTBNLJ;
                                    report_zb.DataSource[31].L31 = data.ZBLC32JZJTBNLJ;

                                    report_zb.DataSource[34].L31 = data.ZBLC35JZJTBNLJ;
                                    report_zb.DataSource[35].L30 = data.ZBLC36YBBNLJ;
                                    report_zb.DataSource[36].L30 = data.ZBLC37YBBNLJ;
                                    // Row 30's L29 is set last; every line in this block targets a
                                    // different row and property, so their order does not change
                                    // the result.
                                    report_zb.DataSource[30].L29 = data.ZBLC31YBBYS;
                                    #endregion
                                    #region 减免事项
                                    // Same rule as the full path, but no row-12 cell has been
                                    // written yet in this path, so L5 holds whatever the grid had
                                    // on entry; the update branch re-runs the rule after its
                                    // row-12 writes.
                                    if (data.SZLBDM == "22" && !string.IsNullOrEmpty(report_zb.DataSource[12].L5) && Convert.ToDouble(report_zb.DataSource[12].L5) > 0)
                                    {
                                        foreach (SB_MBBEntity item in report_zb.DataSource)
                                        {
                                            item.L33 = "1";
                                        }
                                    }
                                    else
                                    {
                                        foreach (SB_MBBEntity item in report_zb.DataSource)
                                        {
                                            item.L33 = "0";
                                        }
                                    }
                                    #endregion
                                    #region 附表一
                                    // Same IsJzjtbz rule and rate literals as the full path.
                                    var report_fb1 = _dicMBB["附表一"];
                                    if (data.IsJzjtbz == "Y")
                                    {
                                        report_fb1.DataSource[0].L30 = "1";
                                    }
                                    report_fb1.DataSource[0].L31 = "0.16";
                                    report_fb1.DataSource[1].L31 = "0.16";
                                    report_fb1.DataSource[2].L31 = "0.13";
                                    report_fb1.DataSource[3].L31 = "0.10";
                                    report_fb1.DataSource[4].L31 = "0.10";
                                    report_fb1.DataSource[5].L31 = "0.06";
                                    report_fb1.DataSource[8].L31 = "0.06";
                                    report_fb1.DataSource[9].L31 = "0.05";
                                    report_fb1.DataSource[10].L31 = "0.05";
                                    report_fb1.DataSource[11].L31 = "0.04";
                                    report_fb1.DataSource[12].L31 = "0.03";
                                    report_fb1.DataSource[13].L31 = "0.03";
                                    report_fb1.DataSource[14].L4 = data.FB1LC13YZL;
                                    // As in the first path, empty rate text leaves the cells
                                    // unset. Rounding is to 2 places with Math.Round's default
                                    // to-even mode. For example, "0.03" shows as 3. L4 also keeps
                                    // the raw rate for rows 14 and 15.
                                    if (!string.IsNullOrEmpty(data.FB1LC13YZL))
                                    {
                                        report_fb1.SetCellValue((Math.Round(Convert.ToDouble(data.FB1LC13YZL) * 100, 2)).ToString(), "4", "14", false, false);
                                    }
                                    report_fb1.DataSource[15].L4 = data.FB1LC13YZL;
                                    if (!string.IsNullOrEmpty(data.FB1LC13YZL))
                                    {
                                        report_fb1.SetCellValue((Math.Round(Convert.ToDouble(data.FB1LC13YZL) * 100, 2)).ToString(), "4", "15", false, false);
                                    }
                                    #endregion

                                    #region 附表二
                                    // Same row-0 defaults, SWJGBM/QYBZZD_4 rules and rows 16–25
                                    // loop as the full path.
                                    if (_dicMBB.ContainsKey("附表二"))
                                    {
                                        var report_fb2 = _dicMBB["附表二"];
                                        report_fb2.DataSource[0].L33 = "1";
                                        report_fb2.DataSource[0].L30 = "2";
                                        if (!string.IsNullOrEmpty(App.SelectedQYXX.SWJGBM))
                                        {
                                            var swjgbm = App.SelectedQYXX.SWJGBM.Substring(1, 4);
                                            if (swjgbm.Equals("5101"))
                                            {
                                                if (App.SelectedQYXX.QYBZZD_4 == "Y")
                                                {
                                                    report_fb2.DataSource[0].L30 = "1";
                                                }
                                                if (App.SelectedQYXX.QYBZZD_4 == "N")
                                                {
                                                    report_fb2.DataSource[0].L30 = "0";
                                                }
                                            }
                                            else
                                            {
                                                if (App.SelectedQYXX.QYBZZD_4 == "N")
                                                {
                                                    report_fb2.DataSource[0].L30 = "0";
                                                }
                                            }
                                        }
                                        if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.SWJGBM) && App.SelectedQYXX.SWJGBM.Substring(0, 5).Equals("15101"))
                                        {
                                            for (int i = 16; i < 26; i++)
                                            {
                                                report_fb2.DataSource[i].L30 = "1";
                                            }
                                        }
                                        // Row 4 is set as properties only here; no 附表二 cells, and
                                        // nothing for rows 23 or 24, are written in this path.
                                        report_fb2.DataSource[4].L30 = data.FB2LC5HGJKZZSZYJKSFS;
                                        report_fb2.DataSource[4].L31 = data.FB2LC5HGJKZZSZYJKSSE;
                                    }
                                    #endregion
                                    #region 铁路建设基金纳税申报表
                                    // Only L30 is set; the cells follow in the ISYBJCJCSJ block
                                    // when that flag is "0".
                                    var report_tljjjjnssbb = _dicMBB["铁路建设基金纳税申报表"];
                                    report_tljjjjnssbb.DataSource[0].L30 = data.TLJSJJHC1BNLJ;
                                    report_tljjjjnssbb.DataSource[1].L30 = data.TLJSJJHC2BNLJ;
                                    #endregion
                                    // Update of the non-"0" path: row 12's three cells are
                                    // written, the L33 rule is re-run, and 附表三, 附表四, 附表五 and the
                                    // allocation table's enterprise rows are filled. Other
                                    // main-table rows keep the cell text they already had.
                                    if (IsUpdateReport)
                                    {
                                        // Same columns and row as the full path's row-12 writes,
                                        // so after an update row 12 shows the same cells a full
                                        // fill would.
                                        var columnname1 = report_zb.SetCellValue(data.ZBLC13YBBYS, "4", "12", false, true);
                                        if (!string.IsNullOrEmpty(columnname1))
                                        {
                                            llcolumnname.Add(columnname1);
                                        }
                                        var columnname2 = report_zb.SetCellValue(data.ZBLC13YBBNLJ, "5", "12", false, true);
                                        if (!string.IsNullOrEmpty(columnname2))
                                        {
                                            llcolumnname.Add(columnname2);
                                        }
                                        var columnname3 = report_zb.SetCellValue(data.ZBLC13JZJTBYS, "6", "12", false, true);
                                        if (!string.IsNullOrEmpty(columnname3))
                                        {
                                            llcolumnname.Add(columnname3);
                                        }
                                        // Uses SZLBDM.Equals rather than ==, so here a null SZLBDM
                                        // throws NullReferenceException instead of selecting "0".
                                        if (data.SZLBDM.Equals("22") && !string.IsNullOrEmpty(report_zb.DataSource[12].L5) && Convert.ToDouble(report_zb.DataSource[12].L5) > 0)
                                        {
                                            foreach (SB_MBBEntity item in report_zb.DataSource)
                                            {
                                                item.L33 = "1";
                                            }
                                        }
                                        else
                                        {
                                            foreach (SB_MBBEntity item in report_zb.DataSource)
                                            {
                                                item.L33 = "0";
                                            }
                                        }
                                        #region 附表三

                                        // Same eight 附表三 opening balances in column "3" as the
                                        // full path; each result goes through its own local before
                                        // being collected.
                                        var report_fb3 = _dicMBB["附表三"];
                                        var columnname5 = report_fb3.SetCellValue(data.FB3D1HQCYE, "3", "0", false, true);
                                        if (!string.IsNullOrEmpty(columnname5))
                                        {
                                            llcolumnname.Add(columnname5);
                                        }
                                        var columnname6 = report_fb3.SetCellValue(data.FB3D2HQCYE, "3", "1", false, true);
                                        if (!string.IsNullOrEmpty(columnname6))
                                        {
                                            llcolumnname.Add(columnname6);
                                        }
                                        var columnname7 = report_fb3.SetCellValue(data.FB3D3HQCYE, "3", "2", false, true);
                                        if (!string.IsNullOrEmpty(columnname7))
                                        {
                                            llcolumnname.Add(columnname7);
                                        }
                                        var columnname8 = report_fb3.SetCellValue(data.FB3D4HQCYE, "3", "3", false, true);
                                        if (!string.IsNullOrEmpty(columnname8))
                                        {
                                            llcolumnname.Add(columnname8);
                                        }
                                        var columnname9 = report_fb3.SetCellValue(data.FB3D5HQCYE, "3", "4", false, true);
                                        if (!string.IsNullOrEmpty(columnname9))
                                        {
                                            llcolumnname.Add(columnname9);
                                        }
                                        var columnname10 = report_fb3.SetCellValue(data.FB3D6HQCYE, "3", "5", false, true);
                                        if (!string.IsNullOrEmpty(columnname10))
                                        {
                                            llcolumnname.Add(columnname10);
                                        }
                                        var columnname11 = report_fb3.SetCellValue(data.FB3D7HQCYE, "3", "6", false, true);
                                        if (!string.IsNullOrEmpty(columnname11))
                                        {
                                            llcolumnname.Add(columnname11);
                                        }
                                        var columnname12 = report_fb3.SetCellValue(data.FB3D8HQCYE, "3", "7", false, true);
                                        if (!string.IsNullOrEmpty(columnname12))
                                        {
                                            llcolumnname.Add(columnname12);
                                        }
                                        #endregion

                                        #region 附表四
                                        // 附表四 here uses column "3" for rows 0–4, while the full
                                        // path passes "2" for the same five values.
                                        var report_fb4 = _dicMBB["附表四"];
                                        var columnname13 = report_fb4.SetCellValue(data.FB4D1HQCYE, "3", "0", false, true);
                                        if (!string.IsNullOrEmpty(columnname13))
                                        {
                                            llcolumnname.Add(columnname13);
                                        }
                                        var columnname14 = report_fb4.SetCellValue(data.FB4D2HQCYE, "3", "1", false, true);
                                        if (!string.IsNullOrEmpty(columnname14))
                                        {
                                            llcolumnname.Add(columnname14);
                                        }
                                        var columnname15 = report_fb4.SetCellValue(data.FB4D3HQCYE, "3", "2", false, true);
                                        if (!string.IsNullOrEmpty(columnname15))
                                        {
                                            llcolumnname.Add(columnname15);
                                        }
                                        var columnname16 = report_fb4.SetCellValue(data.FB4D4HQCYE, "3", "3", false, true);
                                        if (!string.IsNullOrEmpty(columnname16))
                                        {
                                            llcolumnname.Add(columnname16);
                                        }
                                        var columnname17 = report_fb4.SetCellValue(data.FB4D5HQCYE, "3", "4", false, true);
                                        if (!string.IsNullOrEmpty(columnname17))
                                        {
                                            llcolumnname.Add(columnname17);
                                        }
                                        #endregion

                                        #region 附表五
                                        // One 附表五 cell as in the full path, result discarded.
                                        var report_fb5 = _dicMBB["附表五"];
                                        report_fb5.SetCellValue(data.FB5JCSJ, "1", "0", false, false);
                                        #endregion

                                        #region 汇总纳税增值税分配表
                                        // Writes only the enterprise fields of the allocation
                                        // table; unlike the full path, no branch rows are appended
                                        // here.
                                        var report_hzstzzsfpb = _dicMBB["汇总纳税增值税分配表"];
                                        report_hzstzzsfpb.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                                        report_hzstzzsfpb.DataSource[1].L2 = App.SelectedQYXX.QYFRDB;
                                        report_hzstzzsfpb.DataSource[0].L4 = App.SelectedQYXX.LXDZ;
                                        report_hzstzzsfpb.DataSource[0].L6 = Common.GDDH;

                                        #endregion
                                    }
                                }
                                // Runs after either branch but only when _TBZT is not "0" and
                                // ISYBJCJCSJ is "0"; with the default "1" it is skipped. When
                                // IsUpdateReport is also true, the allocation table's enterprise
                                // fields are written a second time with the same values.
                                if (!_TBZT.Equals("0") && ISYBJCJCSJ == "0")
                                {
                                    #region 汇总纳税增值税分配表
                                    var report_hzstzzsfpb = _dicMBB["汇总纳税增值税分配表"];
                                    report_hzstzzsfpb.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                                    report_hzstzzsfpb.DataSource[1].L2 = App.SelectedQYXX.QYFRDB;
                                    report_hzstzzsfpb.DataSource[0].L4 = App.SelectedQYXX.LXDZ;
                                    report_hzstzzsfpb.DataSource[0].L6 = Common.GDDH;
                                    int index1 = 0;
                                    #region 分支机构
                                    // Branch rows are appended as in the full path, IDs from 0 and
                                    // no clearing, so a second call repeats them.
                                    if (data.listhznsfzjg != null && data.listhznsfzjg.Count > 0)
                                    {
                                        var report_hzstzzsfpb1 = _dicMBB["汇总纳税增值税分配表1"];
                                        foreach (ClientEntity.SummaryTaxBranchEntity ll in data.listhznsfzjg)
                                        {
                                            report_hzstzzsfpb1.DataSource.Add(new SB_MBBEntity { ID = index1++, L1 = ll.fzjgNsrsbh, L2 = ll.fzjgMc });
                                        }
                                        report_hzstzzsfpb1.Refresh();
                                    }
                                    #endregion
                                    #endregion
                                    #region 铁路建设基金纳税申报表
                                    // Here each railway row gets both L30 and its column-"3" cell,
                                    // first flag true; these are the only collected writes that
                                    // assign columnname in the non-"0" path.
                                    var report_tljjjjnssbb = _dicMBB["铁路建设基金纳税申报表"];
                                    report_tljjjjnssbb.DataSource[0].L30 = data.TLJSJJHC1BNLJ;
                                    columnname = report_tljjjjnssbb.SetCellValue(data.TLJSJJHC1BNLJ, "3", "0", true, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    report_tljjjjnssbb.DataSource[1].L30 = data.TLJSJJHC2BNLJ;
                                    columnname = report_tljjjjnssbb.SetCellValue(data.TLJSJJHC2BNLJ, "3", "1", true, true);
                                    if (!string.IsNullOrEmpty(columnname))
                                    {
                                        llcolumnname.Add(columnname);
                                    }
                                    #endregion
                                    #region 邮政企业分支机构增值税汇总纳税信息传递单
                                    // Same postal transmittal writes as the full path.
                                    var report_yzqyfzjgzzsedjtb = _dicMBB["邮政企业分支机构增值税汇总纳税信息传递单"];
                                    var tempstr = data.YZQYYZL;
                                    report_yzqyfzjgzzsedjtb.SetCellValue(tempstr, "4", "1", false, false);
                                    report_yzqyfzjgzzsedjtb.SetCellValue(tempstr, "4", "2", false, false);
                                    #endregion
                                }

                                #region 汇总纳税企业通用传递单
                                // Runs for every call with data, whatever _TBZT is. "主表" is a
                                // separate template from "主表1" and must exist; all these writes
                                // discard their results and pass false for both flags.
                                var report_hzstqytycdd = _dicMBB["主表"];
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.QYSH, "2", "0", false, false);
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.QYMC, "2", "1", false, false);
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.QYZCDZ, "2", "2", false, false);
                                // Bank name and account are joined with full-width parentheses.
                                // String concatenation treats null as empty, so name N with
                                // account 123 shows "N（123）" and two nulls show "（）".
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）", "2", "3", false, false);
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.LXDZ, "4", "2", false, false);
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.DJLXMC, "4", "3", false, false);
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.HYLXMC, "6", "0", false, false);
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.QYFRDB, "6", "1", false, false);
                                report_hzstqytycdd.SetCellValue(App.SelectedQYXX.LXDH, "7", "3", false, false);
                                // The general transmittal form takes the same enterprise fields at
                                // different cells, splits bank name and account into rows 2 and 3,
                                // and adds Common.GDDH and QYBZZD_6.
                                var report_hzqytycdd = _dicMBB["汇总纳税企业通用传递单"];
                                report_hzqytycdd.SetCellValue(App.SelectedQYXX.QYSH, "2", "0", false, false);
                                report_hzqytycdd.SetCellValue(App.SelectedQYXX.QYMC, "5", "0", false, false);
                                report_hzqytycdd.SetCellValue(App.SelectedQYXX.QYFRDB, "2", "1", false, false);
                                report_hzqytycdd.SetCellValue(App.SelectedQYXX.KHYHMC, "2", "2", false, false);
                                report_hzqytycdd.SetCellValue(App.SelectedQYXX.YHZH, "2", "3", false, false);
                                report_hzqytycdd.SetCellValue(Common.GDDH, "4", "1", false, false);
                                report_hzqytycdd.SetCellValue(App.SelectedQYXX.QYBZZD_6, "4", "2", false, false);
                                report_hzqytycdd.SetCellValue(App.SelectedQYXX.LXDZ, "6", "1", false, false);
                                report_hzqytycdd.SetCellValue(App.SelectedQYXX.LXDH, "6", "2", false, false);
                                #endregion


                                #region 农产品抵扣
                                // data.Ncpxx must be non-null, since Count is read directly. With
                                // entries, the class-level dicNcpxx is replaced by a fresh copy;
                                // with none, the dicNcpxx from an earlier call stays unchanged and
                                // the four tables below are not touched.
                                if (data.Ncpxx.Count > 0)
                                {
                                    dicNcpxx = new Dictionary<string, string>();
                                    foreach (var item in data.Ncpxx)
                                    {
                                        dicNcpxx.Add(item.Key, item.Value);
                                    }
                                    // Every row of each agricultural-product table gets every
                                    // Ncpxx pair merged into its L1List. Keys already present keep
                                    // their existing text; only missing ones are added.
                                    var report_vcme = _dicMBB["投入产出法核定农产品增值税进项税额计算表"];
                                    foreach (SB_MBBEntity item in report_vcme.DataSource)
                                    {
                                        foreach (var item1 in data.Ncpxx)
                                        {
                                            if (!item.L1List.ContainsKey(item1.Key))
                                            {
                                                // Presence is tested with the key as given, and the
                                                // key and value are stored as their string forms.
                                                item.L1List.Add(item1.Key.ToString(), item1.Value.ToString());
                                            }
                                        }
                                    }

                                    var report_vcme1 = _dicMBB["成本法核定农产品增值税进项税额计算表"];
                                    foreach (SB_MBBEntity item in report_vcme1.DataSource)
                                    {
                                        foreach (var item1 in data.Ncpxx)
                                        {
                                            if (!item.L1List.ContainsKey(item1.Key))
                                            {
                                                item.L1List.Add(item1.Key.ToString(), item1.Value.ToString());
                                            }
                                        }
                                    }

                                    var report_vcme2 = _dicMBB["购进农产品直接销售核定农产品增值税进项税额计算表"];
                                    foreach (SB_MBBEntity item in report_vcme2.DataSource)
                                    {
                                        foreach (var item1 in data.Ncpxx)
                                        {
                                            if (!item.L1List.ContainsKey(item1.Key))
                                            {
                                                item.L1List.Add(item1.Key.ToString(), item1.Value.ToString());
                                            }
                                        }
                                    }
                                    // Tables are merged one after another, so if a later name is
                                    // missing, the earlier tables are already merged when the
                                    // lookup throws.
                                    var report_vcme3 = _dicMBB["购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额"];
                                    foreach (SB_MBBEntity item in report_vcme3.DataSource)
                                    {
                                        foreach (var item1 in data.Ncpxx)
                                        {
                                            if (!item.L1List.ContainsKey(item1.Key))
                                            {
                                                item.L1List.Add(item1.Key.ToString(), item1.Value.ToString());
                                            }
                                        }
                                    }
                                }
                                #endregion
                                // Round-trips through a HashSet to drop repeated strings; the
                                // result's order follows HashSet enumeration, not necessarily the
                                // order of the writes.
                                llcolumnname = new HashSet<string>(llcolumnname).ToList();
                            }
                            #endregion
                            #region 一般纳税人：反写汇总纳税增值税分配表
                            // These lines are outside the null check on data, so a null data
                            // throws here. On every call, the class-level dicVATYGZSFMXB and
                            // ZJGNSRFPBLZ are overwritten with data's values.
                            dicVATYGZSFMXB = data.listVATYGZSFMXB;
                            ZJGNSRFPBLZ = data.ZJGNSRFPBLZ;
                            // The guard tests the outer keys of dicReports, while the lookup uses
                            // _dicMBB, keyed by template name; an outer key without a template of
                            // that name still makes the lookup throw.
                            if (dicReports.ContainsKey("汇总纳税增值税分配表"))
                            {
                                var report_hzstzzsfpb = _dicMBB["汇总纳税增值税分配表"];
                                #region 银行信息
                                {
                                    // The current bank text in row 1's L4 is saved before the
                                    // option list is replaced; null, empty and a single space all
                                    // count as no selection.
                                    string l10value = null;
                                    if (!string.IsNullOrEmpty(report_hzstzzsfpb.DataSource[1].L4) && report_hzstzzsfpb.DataSource[1].L4 != " ")
                                    {
                                        l10value = report_hzstzzsfpb.DataSource[1].L4;
                                    }
                                    // Options map bank code to bank name and start with an empty
                                    // entry, giving a blank choice. A repeated or null KHYHDM in
                                    // listYHXX makes Add throw; a null list leaves only the blank
                                    // option.
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("", "");
                                    List<ClientEntity.KHYHXXEntity> yhxx = data.listYHXX;
                                    if (yhxx != null)
                                    {
                                        foreach (ClientEntity.KHYHXXEntity item in yhxx)
                                        {
                                            dic.Add(item.KHYHDM, item.KHYHMC);
                                        }
                                    }
                                    // The old dictionary is cleared before the new one is
                                    // assigned, so any other holder of that same instance also
                                    // sees it emptied.
                                    report_hzstzzsfpb.DataSource[1].L4List.Clear();
                                    report_hzstzzsfpb.DataSource[1].L4List = dic;
                                    // Puts back the saved text, or null when nothing was selected.
                                    report_hzstzzsfpb.DataSource[1].L4 = l10value;
                                    if (!string.IsNullOrEmpty(l10value) && l10value != " ")
                                    {
                                        // The saved text is matched against bank names, not codes.
                                        // The first bank with that name supplies the code selected
                                        // in column "4", row "1"; with no match only the restored
                                        // text remains. The filter runs twice, once to test and
                                        // once to fetch.
                                        if (yhxx != null && yhxx.Where(p => p.KHYHMC == l10value).ToList().Count > 0)
                                        {
                                            report_hzstzzsfpb.SetComboxSelectKey("4", "1", yhxx.Where(p => p.KHYHMC == l10value).ToList()[0].KHYHDM);
                                        }
                                    }
                                }
                                #endregion
                            }
                            // Runs after the HashSet pass, so the last collected result is
                            // appended again after de-duplication. In the non-"0" path columnname
                            // is assigned only in the ISYBJCJCSJ block; otherwise it is still null
                            // and nothing is added.
                            if (!string.IsNullOrEmpty(columnname))
                            {
                                llcolumnname.Add(columnname);
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, such as a missing report name, too few rows or unparseable number
                // text, reaches the caller; writes made before the failure stay in the grids.
                throw ex;
            }
        }
    }
}
