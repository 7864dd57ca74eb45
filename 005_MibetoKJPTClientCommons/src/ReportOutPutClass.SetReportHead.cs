/*
 * Builds the title block at the top of an NPOI sheet for an exported filing report and returns how
 * many rows that block takes. It first resolves four texts (filing status, period start, period
 * end, filing date) from the class field _curEntity, or from App's per-taxpayer status list, or
 * from fixed placeholders. It then switches on the class field _PZZLDM, and for some codes on the
 * sheet name or ReportName, to pick a layout. Each layout creates rows and cells, merges ranges,
 * writes labels and applies GetCellStyle styles and row heights. It reads the class fields
 * _curEntity, _PZZLDM and PrintPZZLDM, and it can write the shared fields nowDateTime and
 * App.SelectedQYXX.
 */
using System;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Windows.Forms;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {

        /// <summary>
        /// 设置EXCEL表头
        /// </summary>
        /// <param name="sheet">EXCEL的SHEET</param>
        /// <param name="ReportName">报表的名称</param>
        /// <param name="CellNum">表的列数</param>
        private static int SetReportHead(ISheet sheet, string ReportName, Int32 CellNum) 
        {
            // len starts at 5, the header height that most layouts use, and it is the value the
            // method returns. Branches that build a different number of rows overwrite it, so the
            // value returned is whatever the taken path assigned last. A path that writes nothing
            // still returns 5. That covers the BDA0610081 case and a nested switch or if-chain
            // with no matching name.
            int len = 5;
            // The catch block rethrows with a bare throw, so any exception reaches the caller with
            // its original stack trace. Nothing here removes the rows, cells or merged regions
            // already added to the sheet before the failure, so they stay on it.
            try
            {
                // nowDateTime is a field of the class, not a local, so its text lasts between
                // calls. The first call that finds it null or empty asks Common.GetServerDataTime
                // for the date and stores it formatted with the year, month and day unit
                // characters. Later calls reuse that stored text until other code clears it. Here
                // it feeds only SBRQ in the status-list branch.
                nowDateTime = !string.IsNullOrEmpty(nowDateTime) ? nowDateTime : (Common.GetServerDataTime()).ToString("yyyy年MM月dd日");
                // The four header texts start empty. Every path through the if/else below assigns
                // all four, so no layout ever sees an empty or leftover value from these locals.
                string SBZT_MC = "";//申报状态
                string SBSSQQ = ""; //税款所属期起 
                string SBSSQZ = ""; //税款所属期止
                string SBRQ =""; //申报日期
                // The header texts come from one of two sources. When _curEntity is null they come
                // from App's status list, or from placeholders. When _curEntity is set they come
                // from that entity's own period and filing date, and the status text is fixed.
                if (_curEntity == null)
                {
                    // All three checks protect the double lookup below. The list must exist, a
                    // taxpayer must be selected, and the list must hold an entry for that
                    // taxpayer's QYSH. If any check fails, the placeholder branch runs. A null
                    // SelectedQYXX is replaced only further down, after this choice has already
                    // been made.
                    if (App.EnterpriseReportStatusList != null && App.SelectedQYXX != null && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH))
                    {
                        // The inner key is PrintPZZLDM, which is a different field from the
                        // _PZZLDM that drives the layout switch below. The status entry read here
                        // and the layout chosen later therefore depend on two separate fields.
                        // Only the outer key is checked with ContainsKey.
                        SBZT_MC = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC;
                        // For BDA0610629 the period start does not come from the status entry; it
                        // is the current server date. The BDA0610629 layout later parses SBSSQQ
                        // back to get the year for its title, so on this path the title year
                        // follows the server date.
                        if (_PZZLDM.Equals("BDA0610629"))
                        {
                            SBSSQQ = (Common.GetServerDataTime()).ToString("yyyy年MM月dd日");
                        }
                        else
                        {
                            // Convert.ToDateTime returns DateTime.MinValue for null, so a missing
                            // start date prints as year 0001 instead of throwing. Text that does
                            // not parse as a date throws, and the catch rethrows it.
                            SBSSQQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日");
                        }
                        // The end date is formatted the same way for every code, BDA0610629
                        // included. On that path the printed period therefore runs from the
                        // server's current date to the stored end date.
                        SBSSQZ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日");
                        // The filing-date slot reuses the cached nowDateTime text rather than a
                        // date held in the status entry.
                        SBRQ = nowDateTime;
                    }
                    else
                    {
                        // Fixed placeholder values are used when the status list has not been
                        // loaded or holds no entry for the taxpayer.
                        SBZT_MC = "未申报";
                        SBSSQQ = "2018年06月14日";
                        SBSSQZ = "2018年06月14日";
                        SBRQ = "2018年06月14日";
                    }
                }
                else
                {
                    // When _curEntity is set, the status text is always the declared label, and
                    // the status list is not consulted on this path at all.
                    SBZT_MC = "已申报";
                    // SSSQQ and SSSQZ go through Convert.ToDateTime, so a null gives
                    // DateTime.MinValue and prints as 0001, while unparseable text throws.
                    SBSSQQ = Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日");
                    SBSSQZ = Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日");
                    // SBRQ goes through DateTime.Parse instead, which throws ArgumentNullException
                    // on null and FormatException on unreadable text. Either exception escapes
                    // through the rethrowing catch before any row exists, so the sheet is left
                    // unchanged.
                    SBRQ = DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日");
                }
                // App.SelectedQYXX is shared application state. This assignment replaces a null
                // selection with a new US_QYXXEntity for the rest of the program, not just for
                // this call. The layouts below put its QYSH and QYMC into labels. On a fresh
                // entity those hold whatever defaults the type gives them, and adding a null to a
                // string adds nothing, so the label prints alone.
                if (App.SelectedQYXX == null)
                {//先以此模拟
                    App.SelectedQYXX = new US_QYXXEntity();
                }
                // _PZZLDM picks the layout, and a few codes branch again on the sheet name or
                // ReportName. Each branch works in the same order. It creates rows 0 to len-1 with
                // CellNum cells each, merges the rows, then writes text into cells and sets
                // heights and styles. Creation has to come first, because NPOI's GetRow and
                // GetCell return null for rows and cells that were never created.
                switch (_PZZLDM)
                {
                    // BDA0610081 creates no rows, merges nothing and writes nothing, and the
                    // method still returns the initial 5.
                    case "BDA0610081":
                        break;
                    case "BDA0611039":
                        // Rows 0 to 4 are created, and each gets cells 0 to CellNum-1; with
                        // CellNum 8 that is 40 cells. Every GetRow(i).GetCell(j) below points at
                        // one of these cells, so any column index written in this case must stay
                        // below CellNum.
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        // CellRangeAddress takes first row, last row, first column and last
                        // column, all zero-based and inclusive. So (0, 0, 0, CellNum - 1) covers
                        // row 0 from column 0 to the last created column, and rows 0 to 3 each
                        // become one full-width merged cell.
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 1));
                        // Row 4 is split into a left block and a right block. With CellNum 10 the
                        // blocks are columns 0 to 5 and 6 to 9; with CellNum 7 they are 0 to 3 and
                        // 4 to 6. The split needs CellNum of at least 3, because with 2 the right
                        // block would start at column 2 and end at column 1.
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2 + 1, CellNum - 1));
                        // A merged region shows only the content of its top-left cell. That is why
                        // each full-width line's text goes into column 0 of its row.
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        // NPOI row heights are in twentieths of a point, so 450 makes a 22.5-point
                        // status row and the 600 on row 1 makes a 30-point title row.
                        sheet.GetRow(0).Height = 450 * 1;
                        // The style is set after the value, but NPOI treats value and style as
                        // separate properties of the cell, so the order of these two calls has no
                        // effect.
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        // Row 2 holds the period as a label, the start text, 至 and the end text.
                        // All parts are plain strings, so the period prints exactly as formatted
                        // above, or as the placeholder strings when no status entry was found.
                        sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期间：" + SBSSQQ + "至" + SBSSQZ);
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                        // Row 3 carries QYSH after its label and row 4 carries QYMC. Both are read
                        // from App.SelectedQYXX, which the check above has already made non-null.
                        sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        // The unit note goes into column CellNum / 2 + 1, which is the first
                        // column of row 4's right block, so it shows as that block's content. With
                        // CellNum 10 this is column 6.
                        sheet.GetRow(4).GetCell(CellNum/2+1).SetCellValue("金额单位:人民币元(列至角分)");
                        sheet.GetRow(4).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                    case "BDA0610766":
                    case "BDA0610058":
                        // These two codes share one family of layouts, chosen by the exact,
                        // untrimmed sheet name. A sheet whose name matches neither case leaves
                        // this switch with nothing written and len still at 5.
                        switch (sheet.SheetName)
                        {
                            case "中华人民共和国企业清算所得税申报表":
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                // The merges match the BDA0611039 layout: rows 0 to 3 span the
                                // full width and row 4 splits at CellNum / 2.
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2 + 1, CellNum - 1));
                                sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                sheet.GetRow(0).Height = 450 * 1;
                                sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                // This layout labels row 2 as the liquidation period (清算期间), using
                                // the same start and end texts that the other layouts show as the
                                // tax period.
                                sheet.GetRow(2).GetCell(0).SetCellValue("清算期间：" + SBSSQQ + "至" + SBSSQZ);
                                sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                                // In this layout the identifier goes in row 4 and the name in row
                                // 3, the reverse of BDA0611039. Row 4's unit note is written to
                                // the last column, CellNum - 1, rather than to CellNum / 2 + 1.
                                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(4).GetCell(CellNum - 1).SetCellValue("金额单位：元（列至角分）");
                                sheet.GetRow(4).GetCell(CellNum - 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                                break;
                            // The second sheet in this family needs only three header rows, so len
                            // becomes 3 before the loop and the method returns 3 for it.
                            case "剩余财产计算和分配明细表":
                                len = 3;
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                                // Row 2 splits one column further right than in the five-row
                                // layouts. With CellNum 10 the left block is columns 0 to 6 and
                                // the right block is 7 to 9.
                                sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum / 2 + 1));
                                sheet.AddMergedRegion(new CellRangeAddress(2, 2, CellNum / 2 + 2, CellNum - 1));
                                sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                sheet.GetRow(0).Height = 450 * 1;
                                sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                // This sheet shows the filing date, SBRQ, in row 2 instead of a
                                // period.
                                sheet.GetRow(2).GetCell(0).SetCellValue("填报时间：" + SBRQ);
                                sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(2).GetCell(CellNum - 1).SetCellValue("金额单位：元（列至角分）");
                                sheet.GetRow(2).GetCell(CellNum - 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                                break;
                        }
                        break;
                    // BDA0610994 first builds a generic three-row header. It may then run
                    // row-creation loops again for particular sheet names or report names below,
                    // and whichever block runs last sets the returned len.
                    case "BDA0610994":
                        len = 3;
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        // Rows 0 and 1 get the status and ReportName before the sheet-name switch,
                        // and no merged regions are added here. A sheet that no later block
                        // handles keeps these two texts without any merge.
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                        sheet.GetRow(1).Height = 500;
                        sheet.GetRow(2).Height = 650;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        // Unlike the BDA0610766 family, this switch trims the sheet name, so
                        // leading or trailing spaces on the name do not stop a match. A name that
                        // matches neither case keeps len at 3.
                        switch (sheet.SheetName.Trim())//根据报表类型来设置表头
                        {
                            case "企业所得税年度纳税申报表填报表单":
                                {
                                    // The filing-form sheet has a two-row header, so len becomes 2
                                    // and the loop creates rows 0 and 1 again before they are
                                    // merged and filled.
                                    len = 2;
                                    for (int i = 0; i < len; i++)
                                    {
                                        sheet.CreateRow(i);
                                        for (int j = 0; j < CellNum; j++)
                                        {
                                            sheet.GetRow(i).CreateCell(j);
                                        }
                                    }
                                    sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum));
                                    sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum));
                                    sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                    sheet.GetRow(0).Height = 450 * 1;
                                    sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                    sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                                    sheet.GetRow(1).Height = 650;
                                    sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                }
                                break;
                            case "A000000 企业基础信息表":
                                {
                                    // The base-information sheet keeps three rows. Row 1 carries
                                    // the fixed code A000000 and row 2 carries the table title as
                                    // a fixed string, not ReportName.
                                    len = 3;
                                    for (int i = 0; i < len; i++)
                                    {
                                        sheet.CreateRow(i);
                                        for (int j = 0; j < CellNum; j++)
                                        {
                                            sheet.GetRow(i).CreateCell(j);
                                        }
                                    }
                                    sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum));
                                    sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum));
                                    sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum));
                                    sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                    sheet.GetRow(0).Height = 450 * 1;
                                    sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                    // Row 1 takes its style from CreateSheetCellStyle, with left
                                    // alignment and the other arguments as given, instead of from
                                    // GetCellStyle like the other rows.
                                    sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(NPOI.SS.UserModel.HorizontalAlignment.Left, false, true, 11);
                                    sheet.GetRow(1).GetCell(0).SetCellValue("A000000");
                                    // 16 * 30 is 480 twentieths of a point, which makes a 24-point
                                    // row.
                                    sheet.GetRow(1).Height = 16 * 30;
                                    sheet.GetRow(2).GetCell(0).SetCellValue("企业所得税年度纳税申报基础信息表");
                                    sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                    sheet.GetRow(2).Height = 650;
                                }
                                break;
                        }
                        // The ReportName checks are separate ifs placed after the sheet-name
                        // switch, not else branches, so one can still run after a sheet-name case
                        // has set len. Equals compares exactly and case-sensitively, and the last
                        // block that matches sets the returned len.
                        if (ReportName.Equals("受控外国企业信息报告表-总信息表"))
                        {
                            // For this report rows 0 and 1 are built as a two-row header merged
                            // over columns 0 to CellNum - 1, and len drops to 2.
                            len = 2;
                            for (int i = 0; i < len; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum-1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum-1));
                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            // Row 1 gets a fixed title, which is ReportName without its -总信息表
                            // ending.
                            sheet.GetRow(1).GetCell(0).SetCellValue("受控外国企业信息报告表");
                            sheet.GetRow(1).Height = 600;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        }
                        // This block builds the same two-row header as the one above for the
                        // asset-transfer report. Its row 1 title is a fixed string without the
                        // --总信息表 ending that ReportName carries.
                        if (ReportName.Equals("居民企业资产（股权）划转特殊性税务处理申报表--总信息表"))
                        {
                            len = 2;
                            for (int i = 0; i < len; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(1).GetCell(0).SetCellValue("居民企业资产（股权）划转特殊性税务处理申报表");
                            sheet.GetRow(1).Height = 600;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        }
                        // The literal ends with a space, so ReportName must include that trailing
                        // space for this block to run. Only row 0 gets text and style here; row 1
                        // is created and merged with no content.
                        if (ReportName.Equals("企业重组所得税特殊性税务处理报告表-主表 "))
                        {
                            len = 2;
                            for (int i = 0; i < len; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        }
                        break;
                    // BDA0611033 chooses its layout only by ReportName, through a chain of
                    // separate ifs. A ReportName that matches none of them writes nothing and
                    // returns 5.
                    case "BDA0611033":
                        if (ReportName.Equals("A200000"))
                        {
                            // The bound len + 1 builds rows 0 to 5, six rows, and does not change
                            // len.
                            for (int i = 0; i < len + 1; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum - 1));
                            // In this six-row layout the split moves to row 5. With CellNum 9 the
                            // blocks are columns 0 to 4 and 5 to 8, and the unit note goes to
                            // column 5.
                            sheet.AddMergedRegion(new CellRangeAddress(5, 5, 0, CellNum / 2));
                            sheet.AddMergedRegion(new CellRangeAddress(5, 5, CellNum / 2 + 1, CellNum - 1));

                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            // ReportName, which is A200000 in this block, goes into row 1 with the
                            // same yu style as the status row. The full form title is written as a
                            // fixed string in row 2.
                            sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                            sheet.GetRow(1).Height = 450;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(2).GetCell(0).SetCellValue("中华人民共和国企业所得税月（季）度预缴纳税申报表（A类）");
                            sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                            sheet.GetRow(2).Height = 600;
                            sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间 ：" + SBSSQQ + "至" + SBSSQZ);
                            sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                            // Rows 3 and 4 are set to 300, which is 15 points, half the height of
                            // the 600 title row.
                            sheet.GetRow(3).Height = 300;
                            sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）:" + App.SelectedQYXX.QYSH);
                            sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                            sheet.GetRow(4).Height = 300;
                            sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                            sheet.GetRow(5).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                            sheet.GetRow(5).GetCell(CellNum / 2 + 1).SetCellValue("金额单位：人民币元(列至角分)");
                            sheet.GetRow(5).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        }
                        // The A201010, A201020 and A201030 blocks each build three full-width
                        // rows: the status, the code from ReportName, and a fixed table title.
                        // Each of them sets len to 3.
                        if (ReportName.Equals("A201010"))
                        {
                            len = 3;
                            for (int i = 0; i < len; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));

                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                            sheet.GetRow(1).Height = 450;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(2).GetCell(0).SetCellValue("免税收入、减计收入、所得减免等优惠明细表");
                            sheet.GetRow(2).Height = 600;
                            sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        }
                        // This block uses the same three-row pattern as the one above, with a
                        // different fixed title in row 2.
                        if (ReportName.Equals("A201020"))
                        {
                            len = 3;
                            for (int i = 0; i < len; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));

                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                            sheet.GetRow(1).Height = 450;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(2).GetCell(0).SetCellValue("固定资产加速折旧(扣除)优惠明细表");
                            sheet.GetRow(2).Height = 600;
                            sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        }
                        // This block is the third copy of the three-row pattern, with its own
                        // fixed title.
                        if (ReportName.Equals("A201030"))
                        {
                            len = 3;
                            for (int i = 0; i < len; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));

                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                            sheet.GetRow(1).Height = 450;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(2).GetCell(0).SetCellValue("减免所得税优惠明细表");
                            sheet.GetRow(2).Height = 600;
                            sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        }
                        // A202000 builds the same six rows as A200000, using len + 1 with len at
                        // 5, and the same split on row 5. Its rows 4 and 5 hold the head office's
                        // name and identifier instead of the taxpayer's.
                        if (ReportName.Equals("A202000"))
                        {
                            for (int i = 0; i < len + 1; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(5, 5, 0, CellNum / 2));
                            sheet.AddMergedRegion(new CellRangeAddress(5, 5, CellNum / 2 + 1, CellNum - 1));

                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                            sheet.GetRow(1).Height = 450;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(2).GetCell(0).SetCellValue("企业所得税汇总纳税分支机构所得税分配表");
                            sheet.GetRow(2).Height = 600;
                            sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                            sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间 ：" + SBSSQQ + "至" + SBSSQZ);
                            sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                            sheet.GetRow(3).Height = 300;
                            // ReportHelper.ZJGMC is used when it contains non-whitespace text.
                            // Null, empty or blank values fall back to the selected taxpayer's
                            // QYMC.
                            if (!string.IsNullOrWhiteSpace(ReportHelper.ZJGMC))
                            {
                                sheet.GetRow(4).GetCell(0).SetCellValue("总机构名称（盖章）:" + ReportHelper.ZJGMC);
                            }
                            else
                            {
                                sheet.GetRow(4).GetCell(0).SetCellValue("总机构名称（盖章）:" + App.SelectedQYXX.QYMC);
                            }
                            sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                            sheet.GetRow(4).Height = 300;
                            // The identifier uses the same fallback: ReportHelper.ZJGSH when it
                            // has visible text, and App.SelectedQYXX.QYSH otherwise.
                            if (!string.IsNullOrWhiteSpace(ReportHelper.ZJGSH))
                            {
                                sheet.GetRow(5).GetCell(0).SetCellValue("总机构统一社会信用代码（纳税人识别号）：" + ReportHelper.ZJGSH);
                            }
                            else
                            {
                                sheet.GetRow(5).GetCell(0).SetCellValue("总机构统一社会信用代码（纳税人识别号）：" + App.SelectedQYXX.QYSH);
                            }
                            sheet.GetRow(5).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                            sheet.GetRow(5).GetCell(CellNum / 2 + 1).SetCellValue("金额单位：人民币元(列至角分)");
                            sheet.GetRow(5).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        }
                        // This last check runs whether or not one of the A-code blocks matched. It
                        // builds a two-row header with a fixed title in row 1 and sets len to 2.
                        if (ReportName.Equals("居民企业参股外国企业信息报告表"))
                        {
                            len = 2;
                            for (int i = 0; i < len; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(1).GetCell(0).SetCellValue("居民企业参股外国企业信息报告表");
                            sheet.GetRow(1).Height = 600;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        }
                        break;
                    // Both codes share this block. It has the same six-row structure as A200000,
                    // built through len + 1, with the form title fixed in row 2 and the unit note
                    // at CellNum / 2 + 1 in row 5.
                    case "BDA0611038":
                    case "NBDA0611038":
                        {
                            for (int i = 0; i < len + 1; i++)
                            {
                                sheet.CreateRow(i);
                                for (int j = 0; j < CellNum; j++)
                                {
                                    sheet.GetRow(i).CreateCell(j);
                                }
                            }
                            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum - 1));
                            sheet.AddMergedRegion(new CellRangeAddress(5, 5, 0, CellNum / 2));
                            sheet.AddMergedRegion(new CellRangeAddress(5, 5, CellNum / 2 + 1, CellNum - 1));

                            sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                            sheet.GetRow(0).Height = 450 * 1;
                            sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                            sheet.GetRow(1).Height = 450;
                            sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                            sheet.GetRow(2).GetCell(0).SetCellValue("中华人民共和国企业所得税月（季）度预缴和年度纳税申报表（B类，2018年版）");
                            sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                            sheet.GetRow(2).Height = 600;
                            sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间 ：" + SBSSQQ + "至" + SBSSQZ);
                            sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                            sheet.GetRow(3).Height = 300;
                            sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）:" + App.SelectedQYXX.QYSH);
                            sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                            sheet.GetRow(4).Height = 300;
                            sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                            sheet.GetRow(5).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                            sheet.GetRow(5).GetCell(CellNum / 2 + 1).SetCellValue("金额单位：人民币元(列至角分)");
                            sheet.GetRow(5).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        }
                        break;
                    // BDA0610738 uses five rows. Rows 0 to 2 are full width, and rows 3 and 4 are
                    // each split in two.
                    case "BDA0610738":
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                        // Here the left block ends one column earlier than in the CellNum / 2
                        // layouts. With CellNum 10 the blocks are columns 0 to 4 and 5 to 9, so
                        // the right-hand texts go to column CellNum / 2, which is 5.
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum / 2 - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2 - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期：" + SBSSQQ + "至" + SBSSQZ);
                        // Row 2, which holds the period, and rows 3 and 4 are set to 400, which is
                        // 20 points.
                        sheet.GetRow(2).Height = 400;
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                        sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).Height = 400;
                        sheet.GetRow(4).Height = 400;
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        // Row 3 holds the name on the left and the identifier on the right; row 4
                        // holds the fill date on the left and the unit note on the right.
                        sheet.GetRow(3).GetCell(CellNum / 2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                        sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + SBRQ);
                        sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        // The unit note depends on the trimmed sheet name. Only the sheet named
                        // 本期准予扣除税额计算表 lists both litres and tonnes; every other sheet of this code
                        // lists litres only.
                        if (sheet.SheetName.Trim() == "本期准予扣除税额计算表")
                        {
                            sheet.GetRow(4).GetCell(CellNum / 2).SetCellValue("计量单位：升、吨； 金额单位：元（列至角分）");
                        }
                        else
                        {
                            sheet.GetRow(4).GetCell(CellNum / 2).SetCellValue("计量单位：升； 金额单位：元（列至角分）");
                        }
                        sheet.GetRow(4).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                    // ZL1001049 uses the five-row layout with row 4 split at CellNum / 2. Row 2
                    // shows the period labelled 所属时间 and row 3 the entry date, both full width,
                    // and row 4 places the unit name on the left with 单位：元 on the right.
                    case "ZL1001049":
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2 + 1, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + SBSSQQ + "至" + SBSSQZ);
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                        sheet.GetRow(3).GetCell(0).SetCellValue("录入时间：" + SBRQ);
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                        sheet.GetRow(4).GetCell(0).SetCellValue("编制单位:" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(4).GetCell(CellNum / 2 + 1).SetCellValue("单位：元");
                        sheet.GetRow(4).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                    // ZL1001012 repeats the BDA0610738 structure, with rows 3 and 4 split at
                    // CellNum / 2 - 1, but has no unit note that depends on the sheet name.
                    case "ZL1001012":
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum / 2 - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2 - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期：" + SBSSQQ + "至" + SBSSQZ);
                        sheet.GetRow(2).Height = 400;
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                        sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).Height = 400;
                        sheet.GetRow(4).Height = 400;
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(3).GetCell(CellNum / 2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                        sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + SBRQ);
                        sheet.GetRow(4).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                    // Row 1 prints a fixed title instead of ReportName. Rows 3 and 4 split at
                    // different points: row 3 at CellNum / 2 - 1 and row 4 at CellNum / 2. With
                    // CellNum 10, row 3 divides into columns 0 to 4 and 5 to 9, and row 4 into 0
                    // to 5 and 6 to 9.
                    case "BDA0610678": //城市维护建设税、教育费附加、地方教育附加税（费）申报表
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum/2 - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2 + 1, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue("城市维护建设税、教育费附加、地方教育附加税（费）申报表");
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期：" + SBSSQQ + "至" + SBSSQZ);
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                        sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + SBRQ);
                        sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(4).GetCell(CellNum / 2 + 1).SetCellValue("金额单位：元至角分");
                        sheet.GetRow(4).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                    // BDA0610611 chooses by exact ReportName. The three named sheets have their
                    // own row counts (6, 5 and 4) and fixed titles; any other name gets a generic
                    // five-row layout.
                    case "BDA0610611":
                        switch (ReportName)
                        {
                            case "主表 增值税纳税申报表":
                                // The main form uses six header rows: status, title, a subtitle
                                // line, period, and then two split rows. Row 4 splits at CellNum /
                                // 2 - 1 and row 5 at CellNum / 2, so the name in row 4 and the
                                // unit note in row 5 each land in the first column of their right
                                // block.
                                len = 6;
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2 - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(5, 5, 0, CellNum / 2));
                                sheet.AddMergedRegion(new CellRangeAddress(5, 5, CellNum / 2 + 1, CellNum - 1));
                                sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                sheet.GetRow(0).Height = 450 * 1;
                                sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                // Rows 1 and 2 print a fixed title and subtitle, so ReportName
                                // itself never appears in this header.
                                sheet.GetRow(1).GetCell(0).SetCellValue("增值税纳税申报表");
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                sheet.GetRow(2).GetCell(0).SetCellValue("（小规模纳税人适用）");
                                sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                                sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期：" + SBSSQQ + "至" + SBSSQZ);
                                sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(4).GetCell(CellNum / 2).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(4).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                                sheet.GetRow(5).GetCell(0).SetCellValue("填表日期：" + SBRQ);
                                sheet.GetRow(5).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(5).GetCell(CellNum / 2 + 1).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(5).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                                break;
                            case "附表一 增值税纳税申报表（小规模纳税人适用）附列资料":
                                // The first attached schedule uses five rows. Rows 3 and 4 are
                                // both split at CellNum / 2, and row 3's left block gets no text.
                                len = 5;
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum / 2));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2 + 1, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2 + 1, CellNum - 1));
                                sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                sheet.GetRow(0).Height = 450 * 1;
                                sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                sheet.GetRow(1).GetCell(0).SetCellValue("增值税纳税申报表（小规模纳税人适用）附列资料");
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期：" + SBSSQQ + "至" + SBSSQZ);
                                sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                                // The fill date sits at CellNum / 2 + 1 on row 3, and the unit
                                // note is in the same column on row 4. With CellNum 10 both start
                                // at column 6.
                                sheet.GetRow(3).GetCell(CellNum / 2 + 1).SetCellValue("填表日期：" + SBRQ);
                                sheet.GetRow(3).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(4).GetCell(CellNum / 2 + 1).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(4).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                                break;
                            case "减免税申报明细表 增值税减免税申报明细表":
                                // The exemption detail sheet uses four rows. Row 2 is one
                                // full-width line, and row 3 splits between the name on the left
                                // and the unit note on the right.
                                len = 4;
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum / 2));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2 + 1, CellNum - 1));
                                sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                sheet.GetRow(0).Height = 450 * 1;
                                sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                sheet.GetRow(1).GetCell(0).SetCellValue("增值税减免税申报明细表");
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期：" + SBSSQQ + "至" + SBSSQZ);
                                sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                                sheet.GetRow(2).GetCell(CellNum / 2).SetCellValue("填表日期：" + SBRQ);
                                sheet.GetRow(2).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(3).GetCell(CellNum / 2 + 1).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(3).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                                break;
                            // Any other ReportName under this code gets the generic five-row
                            // layout with the initial len of 5, the same arrangement as the outer
                            // default branch.
                            default:
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum / 2 - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2 + 1, CellNum - 1));
                                sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                sheet.GetRow(0).Height = 450 * 1;
                                sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + SBSSQQ + "至" + SBSSQZ);
                                sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(3).GetCell(CellNum / 2).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(3).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                                sheet.GetRow(4).GetCell(0).SetCellValue("录入时间：" + SBRQ);
                                sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(4).GetCell(CellNum / 2 + 1).SetCellValue("单位：元");
                                sheet.GetRow(4).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                                break;
                        }
                        break;
                    // The stamp-duty layout uses four rows, so len becomes 4 before the loop runs.
                    case "BDA0610794": //印花税纳税申报（报告）表
                        len = 4;
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum / 2 - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, CellNum / 2 + 1, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum / 2));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, CellNum / 2 + 1, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum / 2));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2 + 1, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue("印花税纳税申报（报告）表");
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        // Row 2 holds the period on the left and the fill date at CellNum / 2 + 1.
                        // Row 3 holds the identifier on the left and the unit note on the right.
                        // Both rows are 450 high, the same as the status row.
                        sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期限：" + SBSSQQ + "至" + SBSSQZ);
                        sheet.GetRow(2).Height = 450;
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(2).GetCell(CellNum / 2 + 1).SetCellValue("填表日期：" + SBRQ);
                        sheet.GetRow(2).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号： " + App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).Height = 450;
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(3).GetCell(CellNum / 2 + 1).SetCellValue("金额单位：元至角分");
                        sheet.GetRow(3).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                    case "BDA0610780": //非居民企业企业所得税自行申报
                        // The loop bound is the literal 2 rather than len, and len is set to 2
                        // only after the rows are written. The header is two full-width rows, and
                        // the method returns 2.
                        for (int i = 0; i < 2; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue("非居民企业企业所得税自行申报（2015年版）");
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        len = 2;
                        break;
                    case "BDA0610629": //航空运输企业年度清算表
                        // This loop builds four rows using a literal bound, and len is set to 4 at
                        // the end of the case, so the returned count equals the number of rows
                        // built.
                        for (int i = 0; i < 4; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                        // Row 3 splits into columns 0 to CellNum - 3 and the last two columns;
                        // with CellNum 7 that gives 0 to 4 and 5 to 6.
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 3));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum - 2, CellNum - 1));

                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        // The title year comes from parsing SBSSQQ, the formatted text built
                        // above, back into a DateTime. On the status-list path that text is the
                        // current server date, and a parse failure throws out through the catch.
                        sheet.GetRow(1).GetCell(0).SetCellValue(DateTime.Parse(SBSSQQ).Year + "年度航空运输企业年度清算表");
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        sheet.GetRow(2).GetCell(0).SetCellValue("航空运输企业名称：" + App.SelectedQYXX.QYMC);
                        // This layout styles its rows with the zuo and you members of ImageReault,
                        // which no other layout in the method uses.
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.zuo);
                        sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.zuo);
                        // The unit note is written to the fixed column 5. That is the first column
                        // of row 3's right block only when CellNum is 7, and the cell exists only
                        // when CellNum is greater than 5.
                        sheet.GetRow(3).GetCell(5).SetCellValue("金额单位：元（至角、分）");
                        sheet.GetRow(3).GetCell(5).CellStyle = GetCellStyle((int)ImageReault.you);
                        len = 4;
                        break;
                    case "BDA0610809": //废弃电器电子产品处理基金申报表（2015版）
                        // The fund form uses five rows, and rows 2 to 4 each split into columns 0
                        // to CellNum - 3 and the last two columns.
                        len = 5;
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 3));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 3));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum - 3));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, CellNum - 2, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum - 2, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum - 2, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue("废弃电器电子产品处理基金申报表（2015版）");
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        sheet.GetRow(2).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(4).GetCell(0).SetCellValue("基金所属期：" + SBSSQQ + "至" + SBSSQZ);
                        sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        // The right-hand texts go to the fixed column 11. That column opens the
                        // right block only when CellNum is 13, giving blocks 0 to 10 and 11 to 12.
                        // GetCell(11) needs CellNum of at least 12 for the cell to exist.
                        sheet.GetRow(2).GetCell(11).SetCellValue("填表日期：" + SBRQ);
                        sheet.GetRow(2).GetCell(11).CellStyle = GetCellStyle((int)ImageReault.jj);
                        sheet.GetRow(3).GetCell(11).SetCellValue("金额单位：元");
                        sheet.GetRow(3).GetCell(11).CellStyle = GetCellStyle((int)ImageReault.jj);
                        sheet.GetRow(4).GetCell(11).SetCellValue("数量单位：台");
                        sheet.GetRow(4).GetCell(11).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                    case "BDA0610776"://非居民
                    case "NBDA0610776":
                        // BDA0610776 and NBDA0610776 share a five-row layout: four full-width
                        // rows, then row 4 split at CellNum / 2 - 1, with the identifier on the
                        // left and the unit note at CellNum / 2.
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2 - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue("中华人民共和国非居民企业所得税季度和年度纳税申报表");
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        // Row 2 holds a subtitle and gets the same cu style as the title in row 1.
                        sheet.GetRow(2).GetCell(0).SetCellValue("(适用于核定征收企业)/(不构成常设机构和国际运输免税申报）");
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + SBSSQQ + "至" + SBSSQZ);
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                        sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(4).GetCell(CellNum / 2).SetCellValue("金额单位：人民币元（列至角分）");
                        sheet.GetRow(4).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                    case "BDA0610777":
                        // BDA0610777 chooses by exact ReportName and has no default, so any other
                        // name writes nothing and the method returns 5.
                        switch (ReportName)
                        {
                            case "F200非居民企业所得税季度纳税申报表":
                                // The quarterly return uses five rows. Rows 3 and 4 split at
                                // CellNum / 2 - 1, with the period and filing date on row 3 and
                                // the identifier and unit note on row 4.
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum / 2 - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2 - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2, CellNum - 1));
                                sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                sheet.GetRow(0).Height = 450 * 1;
                                sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                sheet.GetRow(1).GetCell(0).SetCellValue("中华人民共和国非居民企业所得税季度纳税申报表");
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                sheet.GetRow(2).GetCell(0).SetCellValue("（适用于据实申报企业）");
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + SBSSQQ + "至" + SBSSQZ);
                                sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(3).GetCell(CellNum / 2).SetCellValue("申报日期：" + SBRQ);
                                sheet.GetRow(3).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                                sheet.GetRow(4).GetCell(CellNum / 2).SetCellValue("金额单位：人民币元（列至角分）");
                                sheet.GetRow(4).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                                break;
                            case "F210税收优惠明细表":
                                // The incentive detail sheet has only a status row and a title
                                // row, so len becomes 2.
                                len = 2;
                                for (int i = 0; i < len; i++)
                                {
                                    sheet.CreateRow(i);
                                    for (int j = 0; j < CellNum; j++)
                                    {
                                        sheet.GetRow(i).CreateCell(j);
                                    }
                                }
                                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                                sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                                sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                                sheet.GetRow(0).Height = 450 * 1;
                                sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                                sheet.GetRow(1).GetCell(0).SetCellValue("税收优惠明细表");
                                sheet.GetRow(1).Height = 600;
                                sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                                break;
                        }
                        break;
                    default:
                        // Codes not listed above get the generic five-row layout. Status,
                        // ReportName and period fill full-width rows 0 to 2. Row 3 splits at
                        // CellNum / 2 - 1 into identifier and name, and row 4 splits at CellNum /
                        // 2 into entry date and unit. With CellNum 8, row 3 divides into columns 0
                        // to 3 and 4 to 7, and row 4 into 0 to 4 and 5 to 7.
                        for (int i = 0; i < len; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < CellNum; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                            }
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, CellNum / 2 - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, CellNum / 2, CellNum - 1));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, CellNum / 2));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, CellNum / 2 + 1, CellNum - 1));
                        sheet.GetRow(0).GetCell(0).SetCellValue(SBZT_MC);
                        sheet.GetRow(0).Height = 450 * 1;
                        sheet.GetRow(0).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yu);
                        sheet.GetRow(1).GetCell(0).SetCellValue(ReportName);
                        sheet.GetRow(1).Height = 600;
                        sheet.GetRow(1).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.cu);
                        sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + SBSSQQ + "至" + SBSSQZ);
                        sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.da);
                        sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(3).GetCell(CellNum / 2).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                        sheet.GetRow(3).GetCell(CellNum / 2).CellStyle = GetCellStyle((int)ImageReault.jj);
                        sheet.GetRow(4).GetCell(0).SetCellValue("录入时间：" + SBRQ);
                        sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle((int)ImageReault.yuo);
                        sheet.GetRow(4).GetCell(CellNum / 2 + 1).SetCellValue("单位：元");
                        sheet.GetRow(4).GetCell(CellNum / 2 + 1).CellStyle = GetCellStyle((int)ImageReault.jj);
                        break;
                }
            }
            catch (Exception)
            {

                throw;
            }
            // The returned len is the value left by the branch that ran: 5 by default, or the 2,
            // 3, 4 or 6 that a branch assigned. In each layout whose loop runs to len, or that
            // sets len to its literal loop bound, this number equals the count of header rows
            // built from row 0.
            return len;
        }
    }
}
