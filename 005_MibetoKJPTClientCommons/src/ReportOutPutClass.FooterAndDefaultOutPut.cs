/*
 * Appends footer rows (totals, declarations, signature and acceptance blocks) to an NPOI sheet
 * after the header and body have been written, and builds the cell styles those rows use.
 * ReportFooterOutPut switches first on PrintPZZLDM and then on the sheet name, and appends rows at
 * sheet.PhysicalNumberOfRows through SheetCreatRow (blank cells) or SheetCreatFoot (values from
 * Report.GetFooterCellValue). Both helpers fill each cell through SheetCreatCell.
 * ReportDefultOutPut and ReportDefultOutPutHC run head, body, footer, column widths, merges and
 * print setup in that order. CreateSheetCellStyle caches styles and fonts in dicICellStyle and
 * dicFont, so equal parameter sets share one style object.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Runtime.Serialization.Json;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表输出类
    /// </summary>
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 页尾设置
        /// </summary>
        /// <param name="sheet">sheet</param>
        /// <param name="ColumnNums">总列数</param>
        /// <param name="Report">ReportDataGrid</param>
        private static void ReportFooterOutPut(ISheet sheet, int ColumnNums,ReportDataGrid<SB_MBBEntity> Report)
        {
            // A null sheet, a null report or fewer than one column writes nothing. The Report
            // check holds even for branches that only write fixed text.
            if (sheet == null || ColumnNums < 1 || Report==null)
                return;
            // Branches on PrintPZZLDM and then on the sheet name. Every branch appends rows at
            // sheet.PhysicalNumberOfRows and reads them back at PhysicalNumberOfRows - 1, which
            // assumes the rows are contiguous from index 0. For example, with rows 0..11 present,
            // SheetCreatRow creates row 12 and PhysicalNumberOfRows - 1 becomes 12.
            switch (PrintPZZLDM)
            {
                case "BDA0610606"://《营改增税负测算明细表》（中小企业版V3.0 2016.12.20）
                    // Sheet names are trimmed here, so trailing spaces still match; some branches
                    // below compare the untrimmed name.
                    switch (sheet.SheetName.Trim())
                    {
                        case "主表":
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            // The loop is fixed at seven columns, so it needs ColumnNums of at
                            // least 7, or GetCell returns null for the missing cells.
                            for (int c = 0; c < 7; c++)
                            {
                                // Columns 0 and 4 hold the two declaration labels and are centred;
                                // the text columns use GetCellStyle(1).
                                if (c == 0 || c == 4)
                                {
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center);
                                }
                                else
                                {
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = GetCellStyle(1);
                                }
                            }
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("授权声明");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue("    如果你已委托代理人申报，请填写下列资料：\r\n" +
                                                                                     "    为代一切税务事宜，现授权（地址）____________________________________________________________为本纳税人的代理申报人，任何与本申报表有关的往来文件，都可寄予此人。\r\n" +
                                                                                     "                                    授权人签字：");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue("申报人声明");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue("    本纳税申报表是根据国家税收法律法规及相关规定填报的，我确定它是真实的、可靠的、完整的。" + "\r\n" +
                                                                                     "\r\n"+"                  声明人签字：");
                            // NPOI row height is in twips (1/20 point), so 1300 gives a 65-point
                            // row. That leaves room for the three lines of text split by \r\n in
                            // the wrapped cells.
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 1300;

                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            for (int c = 0; c <7; c++)
                            {
                                // Every cell of the reception row, including the empty ones, gets
                                // GetCellStyle(7).
                                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = GetCellStyle(7);
                            }
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue("主管税务机关：");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue("接收人：");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(6).SetCellValue("接收日期：");
                            break;

                        // This total row is created at PhysicalNumberOfRows, but its cells are
                        // written at the fixed row index 9. The two coincide only when the sheet
                        // held exactly rows 0 to 8 before this step.
                        case "营改增税负分析测算明细表":
                            //创建合计行
                            sheet.CreateRow(sheet.PhysicalNumberOfRows);
                            for (int c = 0; c < ColumnNums; c++)
                            {
                                // Column 0 carries the fixed label. Each other column c looks up
                                // footer column key c+1 with row key "0", so column 3 reads key
                                // "4".
                                string CellValue = "";
                                if (c == 0)
                                {
                                    CellValue = "合计";
                                }
                                else
                                {
                                    CellValue = Report.GetFooterCellValue((c + 1).ToString(), "0", true);
                                    // A null or whitespace lookup becomes an empty string, and
                                    // SheetCreatCell then leaves that cell without a value.
                                    if (string.IsNullOrWhiteSpace(CellValue))
                                    {
                                        CellValue = "";
                                    }
                                }
                                SheetCreatCell(sheet, 9, c, CellValue);
                                SetReportBodyStyle(sheet, 9, c);
                            }
                            // 360 twips is an 18-point row, the same height SheetCreatRow and
                            // SheetCreatFoot give.
                            sheet.GetRow(9).Height = 360;
                            break;

                        default:
                            // SheetCreatFoot with a row count of 0 never enters its loop, so other
                            // sheets of this report get no footer rows.
                            SheetCreatFoot(sheet, sheet.PhysicalNumberOfRows, 0, ColumnNums, Report);
                            break;
                    }
                    break;

                case "BDA0610994"://A000000	《企业所得税年度纳税申报表（A类）》 国家税务总局公告2018年第15号
                    // This switch compares the untrimmed sheet name, so names must match exactly.
                    // Sheets not listed here get no footer at all, because there is no default
                    // branch.
                    switch (sheet.SheetName.ToString())
                    {
                        case "企业所得税年度纳税申报表填报表单":
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            // The note goes only into column 0, and the loop below gives every
                            // cell in the row a bordered left-aligned style.
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("说明：企业应当根据实际情况选择需要填报的表单。");
                            for (int c = 0; c < ColumnNums; c++)
                            {
                                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                            }
                            break;
                        case "A108000 境外所得税收抵免明细表":
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            for (int c = 0; c < ColumnNums; c++)
                            {
                                switch (c)
                                {
                                    case 0:
                                        // Column 0 reads footer key "0","0" and is centred. Other
                                        // columns read key c+1 with row "0" and are right-aligned.
                                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).SetCellValue(Report.GetFooterCellValue("0", "0", false));
                                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center);
                                        break;
                                    default:
                                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).SetCellValue(Report.GetFooterCellValue((c + 1).ToString(), "0", false));
                                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right);
                                        break;
                                }
                            }
                            break;
                        case "A108020 境外分支机构弥补亏损明细表":
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            for (int c = 0; c < ColumnNums; c++)
                            {
                                switch (c)
                                {
                                    case 0:
                                        // Column 0 uses the same "0","0" lookup as A108000.
                                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).SetCellValue(Report.GetFooterCellValue("0", "0", false));
                                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center);
                                        break;
                                    default:
                                        // Here the column key is c itself, so column 3 reads key
                                        // "3", where A108000 would read "4".
                                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).SetCellValue(Report.GetFooterCellValue(c.ToString(), "0", false));
                                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right);
                                        break;
                                }
                            }
                            break;
                    }
                    break;

                case "BDA0610678"://《城市维护建设税、教育费附加、地方教育附加税（费）申报表》（财政部公告 2016年 第51 号）
                    switch (sheet.SheetName.ToString())
                    {
                        case "城建税、教育附加、地方教育附加":
                            // Appends one total row from the footer data; its cells are restyled
                            // just below.
                            SheetCreatFoot(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums, Report);
                            for (int c = 0; c < ColumnNums; c++)
                            {
                                // Column 7 and columns 9 onward are right-aligned and the rest are
                                // centred. With 12 columns, that makes columns 7, 9, 10 and 11
                                // right-aligned.
                                if (c == 7 || (c > 8))
                                {
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right);
                                }
                                else
                                {
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center);
                                }
                            }
                            //底部
                            int a = sheet.PhysicalNumberOfRows;
                            //创建以下由纳税人填写
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            // These six rows each get ColumnNums blank cells from SheetCreatRow
                            // before text is placed, so the GetCell calls below rely on ColumnNums
                            // being at least 11 for columns 8 and 10.
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("以下由纳税人填写：");

                            //创建纳税人声明
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("纳税人声明");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue("此纳税申报表是根据《中华人民共和国城市维护建设税暂行条例》、《国务院征收教育费附加的暂行规定》、《财政部关于统一地方教育附加政策有关问题的通知》和国家有关税收规定填报的，是真实的、可靠的、完整的。");
                            // 450 twips (22.5 points) gives the long declaration sentence room to
                            // wrap.
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 450;

                            //创建纳税人签章
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("纳税人签章");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue("代理人签章");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(8).SetCellValue("代理人身份证号");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(10).SetCellValue("");

                            //以下由税务机关填写
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("以下由税务机关填写：");
                            //受理人
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("受理人");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue("受理日期");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(8).SetCellValue("受理税务机关签章");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(10).SetCellValue("");

                            // a was captured right after the total row, so this loop covers only
                            // the six declaration and signature rows. For example, with the total
                            // at row 15, it restyles rows 16 to 21 left-aligned and leaves the
                            // total row's alignment alone.
                            for (int c = a; c < sheet.PhysicalNumberOfRows; c++)
                            {
                                for (int d = 0; d < ColumnNums; d++)
                                {
                                    sheet.GetRow(c).GetCell(d).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                                }
                            }
                            break;
                    }
                    break;

                case "BDA0611033"://《财产和行为税税源明细表》 财政部 国家税务总局公告2019年第 38 号 20190529
                    switch (sheet.SheetName.Trim())
                    {
                        case "A200000 主表":
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            // The declaration and signature line are one string split by \r\n.
                            // That relies on the WrapText flag that CreateSheetCellStyle sets on
                            // every style.
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).
                                SetCellValue(" 谨声明：本纳税申报表是根据国家税收法律法规及相关规定填报的，是真实的、可靠的、完整的。     " + "\r\n" +
                                "                                                          纳税人（签章）：      年   月   日");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 720;
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).
                                SetCellValue("经办人" + "\r\n" +
                                            "经办人身份证号：" + "\r\n" +
                                            "代理机构签章：" + "\r\n" +
                                            "代理机构统一社会信用代码：");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).
                                SetCellValue("受理人：" + "\r\n" +
                                            "受理税务机关（章）：" + "\r\n" +
                                            "受理日期： 年  月  日");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 1000;
                            // Starting at PhysicalNumberOfRows - 2 covers the two rows just
                            // appended and no others.
                            for (int c = sheet.PhysicalNumberOfRows - 2; c < sheet.PhysicalNumberOfRows; c++)
                            {
                                for (int d = 0; d < ColumnNums; d++)
                                {
                                    sheet.GetRow(c).GetCell(d).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                                }
                            }
                            break;
                    }
                    break;

                case "BDA0611038"://(2019版)《房产税纳税申报表（A类）》  国家税务总局公告 2019 年第 21 号，自 2019 年 7 月 1 日起施行   /20190529
                // NBDA0611038 falls through to the same footer as BDA0611038.
                case "NBDA0611038":
                    switch (sheet.SheetName.Trim())
                    {
                        // The footer goes only on the sheet named B100000; other sheets of these
                        // reports get none.
                        case "B100000":
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).
                                SetCellValue(" 谨声明：本纳税申报表是根据国家税收法律法规及相关规定填报的，是真实的、可靠的、完整的。     " + "\r\n" +
                                "                                                          纳税人（签章）：      年   月   日");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 720;
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).
                                SetCellValue("经办人" + "\r\n" +
                                            "经办人身份证号：" + "\r\n" +
                                            "代理机构签章：" + "\r\n" +
                                            "代理机构统一社会信用代码：");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).
                                SetCellValue("受理人：" + "\r\n" +
                                            "受理税务机关（章）：" + "\r\n" +
                                            "受理日期： 年  月  日");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 1000;
                            for (int c = sheet.PhysicalNumberOfRows - 2; c < sheet.PhysicalNumberOfRows; c++)
                            {
                                for (int d = 0; d < ColumnNums; d++)
                                {
                                    sheet.GetRow(c).GetCell(d).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                                }
                            }
                            break;
                    }
                    break;

                default:
                    switch (sheet.SheetName.Trim())
                    {
                        case "F170":
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            // The signature labels sit at columns 2, 5 and 9, so ColumnNums must
                            // be at least 10.
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(2).SetCellValue("企业负责人（签字〕Responsible Officer (Signature)");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue("总会计师（签字〕 Financial Controller (Signature)");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(9).SetCellValue("填表日期 Date of Filling   年  月  日");
                            for (int c = 0; c < ColumnNums; c++)
                            {
                                // false suppresses the thin border, so this signature row prints
                                // without grid lines.
                                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false);
                            }
                            break;

                        case "F100":
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(" 谨声明：此纳税申报表是根据《中华人民共和国企业所得税法》、《中华人民共和国企业所得税法实施条例》、有关税收政策以及国家统一会计制度的规定填报的，是真实的、可靠的、完整的。" + "\r\n" +
                                                                                       " 声明人签字：            年\u3000  月  \u3000日");
                            // Only cells 0 and 3 of this row are restyled; the other cells keep
                            // the workbook default style.
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 1000;

                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("纳税人公章：" + "\r\n" +
                                                                                       "会计主管：" + "\r\n" +
                                                                                       "填表日期：     年   月   日");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(2).SetCellValue("代理申报中介机构公章：" + "\r\n" +
                                                                                       "经办人:" + "\r\n" +
                                                                                       "经办人执业证件号码：" + "\r\n" +
                                                                                       "代理申报日期：   年\u3000 月 \u3000日");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue("主管税务机关受理专用章：" + "\r\n" +
                                                                                       "受理人：" + "\r\n" +
                                                                                       "受理日期：    年\u3000 月 \u3000日");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(2).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).Height = 1000;
                            break;

                        case "海上油气生产设施弃置费情况表":
                            // Report.Name is compared with a fixed identifier. Only that grid gets
                            // the signature row; every other grid on this sheet gets a total row.
                            switch (Report.Name)
                            {
                                case "S72d9cee26914514a32347e9e005b3c5":
                                    //创建货行
                                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).
                                        SetCellValue("填报日期");
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).
                                        SetCellValue("填报人");
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(10).
                                        SetCellValue("财务负责人（签字）");
                                    // The three labelled cells are borderless, and the rest of the
                                    // row keeps the default style.
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false);
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false);
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(10).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false);
                                    break;

                                default:
                                    // Appends one total row; the loop below then fixes 18 columns
                                    // (0 to 17), so ColumnNums must be at least 18.
                                    SheetCreatFoot(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums, Report);

                                    for (int c = 0; c <= 17; c++)
                                    {
                                        // Columns 0 to 2 are left-aligned and columns 3 to 17 are
                                        // right-aligned.
                                        if (c < 3)
                                        {
                                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                                        }
                                        else
                                        {
                                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right);
                                        }
                                    }
                                    break;
                            }
                            break;

                        case "原油天然气增值税纳税申报表":
                            // After the total row, four blank rows are appended and filled in
                            // order: declaration, seals, a tax-office heading and the acceptance
                            // row. Every loop below assumes 12 columns.
                            SheetCreatFoot(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums, Report);
                            for (int c = 0; c < 12; c++)
                            {
                                // Columns 0 to 2, 4 and 6 to 8 are centred, and columns 3, 5, 9,
                                // 10 and 11 are right-aligned.
                                if (c < 3 || c == 4 || (c > 5 && c < 9))
                                {
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center);
                                }
                                else
                                {
                                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right);
                                }
                            }

                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("声 明");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue("我声明：此申报表是根据《中华人民共和国增值税暂行条例》及有关文件的规定填报的，我确信它是真实的、可靠的、完整的。");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(10).SetCellValue("申报人签字：");
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("企业盖章");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue(" 负责人（签字或盖章）");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(7).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(8).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(9).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(10).SetCellValue("办税人（签字或盖章）");
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("以下由税务机关填写");
                            //创建货行
                            SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue("受理日期");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(2).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue("受理人");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue("审核日期");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(6).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(7).SetCellValue("审核人");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(8).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(9).SetCellValue("");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(10).SetCellValue("审核记录");
                            sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(11).SetCellValue("");
                            // After the four appends, PhysicalNumberOfRows - 4 is the declaration
                            // row and PhysicalNumberOfRows - 2 is the tax-office heading. For
                            // example, with the total at row 20, rows 21 to 23 are left-aligned
                            // here except cell (21,0), which is centred.
                            for (int c = sheet.PhysicalNumberOfRows - 4; c <= sheet.PhysicalNumberOfRows - 2; c++)
                            {
                                for (int d = 0; d < 12; d++)
                                {
                                    if (c == sheet.PhysicalNumberOfRows - 4 && d == 0)
                                    {
                                        sheet.GetRow(c).GetCell(d).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center);
                                    }
                                    else
                                    {
                                        sheet.GetRow(c).GetCell(d).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left);
                                    }
                                }
                            }
                            // The last row, the acceptance row, is centred in all 12 columns.
                            for (int c = 0; c < 12; c++)
                            {
                                sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(c).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center);
                            }
                            break;

                        default:
                            // A row count of 0 appends nothing, so unlisted sheets of unlisted
                            // reports get no footer.
                            SheetCreatFoot(sheet, sheet.PhysicalNumberOfRows, 0, ColumnNums, Report);
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// 创建固定行及单元格值
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="NowRow">现有行数</param>
        /// <param name="Row">行数</param>
        /// <param name="ColumnNums">列数</param>
        private static void SheetCreatRow(ISheet sheet,int NowRow,int Row,int ColumnNums)
        {
            // Appends Row rows starting at NowRow, each with ColumnNums empty cells at 360 twips,
            // so later GetCell(c) calls for c < ColumnNums return a cell. A Row of 0 or less
            // creates nothing.
            for (int r = 0; r < Row; r++)
            {
                sheet.CreateRow(r + NowRow);
                for (int c = 0; c < ColumnNums; c++)
                {
                    SheetCreatCell(sheet, r + NowRow, c, "");
                }
                sheet.GetRow(r + NowRow).Height = 360;
            }
        }

        /// <summary>
        /// 创建固定行和页脚行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="NowRow">现有行数</param>
        /// <param name="Row">创建行数</param>
        /// <param name="ColumnNums">列数</param>
        /// <param name="Report"></param>
        private static void SheetCreatFoot(ISheet sheet, int NowRow, int Row, int ColumnNums, ReportDataGrid<SB_MBBEntity> Report)
        {
            try
            {
                // Row r reads footer row key r; each column c reads key c+1. For example, with Row
                // 1 and 3 columns, it reads ("1","0"), ("2","0") and ("3","0").
                for (int r = 0; r < Row; r++)
                {
                    sheet.CreateRow(r + NowRow);
                    for (int c = 0; c < ColumnNums; c++)
                    {
                        string CellValue = Report.GetFooterCellValue((c + 1).ToString(), r.ToString(), true);
                        // Null becomes an empty string; SheetCreatCell then creates the cell
                        // without setting a value.
                        if (string.IsNullOrWhiteSpace(CellValue))
                        {
                            CellValue = "";
                        }
                        SheetCreatCell(sheet, r + NowRow, c, CellValue);
                        // Each footer cell gets the body style through SetReportBodyStyle, the
                        // same as the "营改增税负分析测算明细表" total row.
                        SetReportBodyStyle(sheet, r + NowRow, c);
                    }
                    sheet.GetRow(r + NowRow).Height = 360;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建单元格
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="Row">行号</param>
        /// <param name="Col">列号</param>
        /// <param name="Value"></param>
        private static void SheetCreatCell(ISheet sheet, int Row, int Col, string Value)
        {
            try
            {
                // The row must already exist, or GetRow returns null. The cell is always created,
                // but a value is set only when the text is not blank, so "" and spaces leave an
                // empty cell.
                sheet.GetRow(Row).CreateCell(Col);
                if(!string.IsNullOrWhiteSpace(Value))
                sheet.GetRow(Row).GetCell(Col).SetCellValue(Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 默认生成报表
        /// </summary>
        /// <param name="sheet">scheet</param>
        /// <param name="ColumnNums">列数</param>
        /// <param name="ReportKey">报表key</param>
        /// <param name="Report">报表控件</param>
        private static void ReportDefultOutPut(ISheet sheet, int ColumnNums, string ReportKey, ReportDataGrid<SB_MBBEntity> Report)
        {
            try
            {
                // The steps run in a fixed order: the footer appends after whatever the head and
                // body wrote, and widths, merges and print setup run only after every row exists.
                string ReporteName = GetReportName(ReportKey);
                SetReportHead(sheet, ColumnNums, ReporteName, ReportKey);//设置表头
                // Zero rows after the report-specific head means that step wrote nothing, so the
                // generic head is written instead.
                if (sheet.PhysicalNumberOfRows == 0)
                {
                    // 没有专用表头行的报表用申报状态、所属期间、纳税人的通用表头
                    SetReportHead(sheet, ReporteName, ColumnNums);
                }
                ReportHeadOutPut(sheet, ColumnNums, ReportKey, Report, null);
                ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report, null);
                ReportFooterOutPut(sheet, ColumnNums, Report);
                SheetSetColumnWidth(sheet, ReporteName);
                SheetAddMergedRegion(sheet, ReporteName);
                sheetPostProcessing(sheet, ReporteName);
                SetPrint(sheet, ColumnNums);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same sequence as ReportDefultOutPut, with HC head and body writers. It has
        /// no fallback for an empty head and no sheetPostProcessing step.
        /// </summary>
        private static void ReportDefultOutPutHC(ISheet sheet, int ColumnNums, string ReportKey, ReportDataGrid<SB_MBBEntity> Report)
        {
            try
            {
                string ReporteName = GetReportName(ReportKey);
                SetReportHead(sheet, ColumnNums, ReporteName, ReportKey);//设置表头
                ReportHeadOutPutHC(sheet, ColumnNums, ReportKey, Report, null);
                ReportBodyOutPutHC(sheet, ColumnNums, Report, null);
                ReportFooterOutPut(sheet, ColumnNums, Report);
                SheetSetColumnWidth(sheet, ReporteName);
                SheetAddMergedRegion(sheet, ReporteName);
                SetPrint(sheet, ColumnNums);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 创建默认CellStyle
        /// </summary>
        /// <returns></returns>
        private static ICellStyle CreateCellStyle()
        {
            // The .xls workbook is used when it is set; otherwise the .xlsx workbook must be set,
            // or the call fails on null.
            if (_HssfWorkBook != null)
            {
                return _HssfWorkBook.CreateCellStyle();
            }
            else
            {
                return _XssfWorkBook.CreateCellStyle();
            }
        }
        /// <summary>
        /// Picks the workbook for the font the same way CreateCellStyle picks it for styles.
        /// </summary>
        private static IFont CreateFontStyle()
        {
            if (_HssfWorkBook != null)
            {
                return _HssfWorkBook.CreateFont();
            }
            else
            {
                return _XssfWorkBook.CreateFont();
            }
        }
        private static void SetCellThin(ICellStyle CellStyle)
        {
            // A null style is ignored.
            if (CellStyle == null)
            {
                return;
            }
            CellStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            CellStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            CellStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            CellStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
        }
        /// <summary>
        /// 创建Sheet所用的CellStyle
        /// </summary>
        /// <param name="HorizontalAlignment">水平对齐方式</param>
        /// <param name="CreateBorderThin">是否加细边框</param>
        /// <param name="Bold">是否加粗</param>
        /// <param name="FontSize">字号</param>
        /// <returns></returns>
        private static ICellStyle CreateSheetCellStyle(HorizontalAlignment HorizontalAlignment, bool CreateBorderThin=true,  bool Bold = false,short FontSize=9)
        {
            ICellStyle _ICellStyle;
            // The cache key is an MD5 hash of the four parameters joined as text. For example,
            // Left with defaults hashes "LeftTrueFalse9", because bool.ToString yields "True" and
            // "False".
            string Key = Common.MD5Encrypt(HorizontalAlignment.ToString() + CreateBorderThin + Bold + FontSize);
            if (dicICellStyle.ContainsKey(Key))
            {
                _ICellStyle = dicICellStyle[Key];
                // A cached style is returned unchanged, so every caller with the same parameters
                // shares one ICellStyle. Changing a property on it later would change every cell
                // that uses it.
                return _ICellStyle;
            }
            else
            {
                _ICellStyle = CreateCellStyle();
                // Reusing one style per parameter set keeps the workbook's style count bounded
                // rather than adding a style for every cell.
                dicICellStyle.Add(Key, _ICellStyle);
            }
            IFont _Font;
            // The font cache shares the style key, so each parameter combination gets its own font
            // object.
            if (dicFont.ContainsKey(Key))
            {
                _Font = dicFont[Key];
            }
            else
            {
                _Font = CreateFontStyle();
                dicFont.Add(Key, _Font);
            }
            if (CreateBorderThin)
            {
                SetCellThin(_ICellStyle);
            }
            if (Bold)
            {
                // Only bold requests change the weight; other fonts keep the workbook default.
                _Font.Boldweight = short.MaxValue;
            }
            // Every new style wraps text and centres vertically; the \r\n line breaks in the
            // footer texts depend on this.
            _ICellStyle.WrapText = true;
            _ICellStyle.VerticalAlignment = VerticalAlignment.Center;
            _Font.FontName = "宋体";
            _ICellStyle.Alignment = HorizontalAlignment;
            _Font.FontHeightInPoints = FontSize;
            // The font is configured before it is attached, and the same font object stays linked
            // to this cached style.
            _ICellStyle.SetFont(_Font);
            return _ICellStyle;
        }
    }
}
