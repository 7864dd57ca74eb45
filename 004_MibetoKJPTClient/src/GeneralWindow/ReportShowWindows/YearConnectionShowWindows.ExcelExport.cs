/*
 * Fills a copy of an .xls report template with the data shown in this window and saves it to the
 * path the caller gives. ExportExcel opens the template through Common.ExcelOpen_97_2003, writes
 * the cover sheet, then goes through the table sheets in a fixed order. Each table is filled only
 * when its tiM_ element is Visible; for tables two, three and nine the sheet is removed otherwise.
 * Rows come from the DataSource lists of the rdgM_ grids, most of them filtered to drop entries
 * whose BES is Delete. Blocks of variable length grow the sheet with ExcelAddRow and keep a
 * running row index, so where each block starts depends on the counts of every block written
 * before it in the same sheet.
 */
using Mibeto.KJPT.ClientBLL.Action;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.ServiceModel;
using SMS;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.Login;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
        #region 公共方法

        /// <summary>
        /// Builds the whole workbook in one pass and hands it to Common.ExcelSave with savePath as
        /// the last step. It returns nothing and does not rethrow: every exception is shown through
        /// the catch block below. A failure in any section therefore skips all later sections and
        /// the save call, so this method does not write savePath after an error.
        /// </summary>
        private void ExportExcel(string savePath)
        {
            // The try covers the template opening as well as every write. A failed template open,
            // a failed cast or parse, or a list index out of range all end here in the same catch.
            try
            {
                // Shared by every section below. It is reset to null and reassigned only when
                // workbook is non-null, so a section never reuses the sheet that the section
                // before it looked up.
                ISheet sheet = null;
                // Never assigned in this method. The template is an .xls file loaded as an
                // HSSFWorkbook, and this null is passed next to workbook to each Common helper
                // that takes both.
                XSSFWorkbook worksheet = null;
                // The single in-memory workbook that every section reads from and writes to. Only
                // the final Common.ExcelSave call receives savePath.
                HSSFWorkbook workbook = null;

                //打开模板
                string templateFilePath = AppDomain.CurrentDomain.BaseDirectory + ("ExcelTemplate\\AnnualIncomeTaxReport\\中华人民共和国企业年度关联业务往来报告表.xls");
                // The path is built from AppDomain.CurrentDomain.BaseDirectory, so the
                // ExcelTemplate folder has to sit under the application's base directory. The
                // edits stay in memory, and the save call at the end targets savePath, not
                // templateFilePath.
                workbook = Common.ExcelOpen_97_2003(templateFilePath);

                //建立模板
                ISheet sheet_2 = workbook.GetSheet("（表七）构建模版");

                //封面
                sheet = null;
                // The cover sheet is found by its name. Every later section also looks its sheet
                // up by name, so removing one sheet does not change which sheet a later lookup
                // finds.
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("封面");
                }
                // The cover is the only section that checks the sheet itself for null before
                // writing. The table sections below test only the Visibility of their tab element.
                if (sheet != null)
                {
                    // Rows 4 and 6 to 10 are fixed cover positions. In NPOI, GetRow returns null
                    // for a row the sheet does not have, so these rows must exist in the template.
                    // CREATE_NULL_AS_BLANK makes GetCell return a new blank cell when that column
                    // is empty in the row.
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("所属年度： " + lbSSND.Content.ToString() + " 年");
                    // These values are read from App.SelectedQYXX, which is shared application
                    // state. The cover shows whatever entry is selected there at the moment of the
                    // call.
                    sheet.GetRow(6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                    sheet.GetRow(7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                    sheet.GetRow(8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYFRDB);
                    sheet.GetRow(9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.LXDH);
                    // The label's Content is written through ToString, so it becomes a text cell,
                    // not an Excel date value.
                    sheet.GetRow(10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbSBRQ.Content.ToString());
                }

                //表格一
                sheet = null;
                // Table one has no else branch, unlike tables two, three and nine. Its sheet stays
                // in the output even when its tab is not Visible.
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("关联关系表（表一）");
                }
                if (tiM_SB_NDGLYWWL001.Visibility == System.Windows.Visibility.Visible)
                {
                    // Data rows start at row 3. Rows above it are left as the template has them.
                    int index_c1 = 3;
                    // Entries whose BES is Delete are left out, so rows removed in the grid but
                    // still held in DataSource do not reach the file.
                    List<M_SB_NDGLYWWL001Entity> list_c1 = rdgM_SB_NDGLYWWL001.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();

                    for (int i = 0; i < list_c1.Count; i++)
                    {
                        // For each entry, Common.ExcelAddRow is called at row 3+i with 3 as its
                        // second argument before any cell is set. It has to come first because the
                        // writes below depend on GetRow finding that row.
                        Common.ExcelAddRow(sheet, i + index_c1, 3);
                        // Each entry fills text columns 0 to 5 of its own row. The SetCellValue
                        // overload used for each cell depends on the declared type of the property
                        // passed to it.
                        sheet.GetRow(i + index_c1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c1[i].GLFMC);
                        sheet.GetRow(i + index_c1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c1[i].NSRSBH);
                        sheet.GetRow(i + index_c1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c1[i].GJDQ);
                        sheet.GetRow(i + index_c1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c1[i].DZ);
                        sheet.GetRow(i + index_c1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c1[i].FDDBR);
                        sheet.GetRow(i + index_c1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c1[i].GLGXLX);
                    }
                    // Worked example: two entries fill rows 3 and 4, and index_c1 becomes 5, so
                    // the signature row is added at row 5, directly under the last entry. With no
                    // entries it lands on row 3.
                    index_c1 = index_c1 + list_c1.Count;
                    Common.ExcelAddRow(sheet, index_c1, 1);
                    // The two signature labels share one row, in columns 0 and 3.
                    sheet.GetRow(index_c1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheet.GetRow(index_c1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }

                //表格二
                sheet = null;
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("关联交易汇总表（表二）");
                }
                // Table two writes into rows 5 onward without adding any rows. The template
                // therefore needs an existing row for every entry of list_c2, or GetRow returns
                // null for the surplus.
                if (tiM_SB_NDGLYWWL002MX.Visibility == System.Windows.Visibility.Visible)
                {
                    int index_c2 = 5;
                    //关联交易汇总表
                    sheet.GetRow(1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + rb_IsYQZBTQZL.Content + "否" + rb_NotYQZBTQZL.Content);
                    // Column 4 takes a single button's Content, converted with ToString, and does
                    // not wrap it in 是 or 否 like its neighbours.
                    sheet.GetRow(1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rb_BNDMCZBTQZL.Content.ToString());
                    sheet.GetRow(1).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + rb_IsQDCBFTXY.Content + "否" + rb_NotQDCBFTXY.Content);
                    // Entry i lands on row 5+i in columns 1 to 9. Column 0 of those rows is left
                    // as the template has it.
                    List<M_SB_NDGLYWWL002MXEntity> list_c2 = rdgM_SB_NDGLYWWL002MX.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int i = 0; i < list_c2.Count; i++)
                    {
                        sheet.GetRow(i + index_c2).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].JYZJE);
                        sheet.GetRow(i + index_c2).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].GLJYJE);
                        sheet.GetRow(i + index_c2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].GLJYBL);
                        sheet.GetRow(i + index_c2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].JWGLJYJE);
                        sheet.GetRow(i + index_c2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].JWGLJYBL);
                        sheet.GetRow(i + index_c2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].JWGLJYBL2);
                        sheet.GetRow(i + index_c2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].JNGLJYJE);
                        sheet.GetRow(i + index_c2).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].JNGLJYBL);
                        sheet.GetRow(i + index_c2).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c2[i].JNGLJYBL2);
                    }
                }
                else
                {
                    // With the tab hidden, this sheet is removed through Common.ExcelRemoveSheet.
                    // It is passed the null worksheet together with the sheet found above.
                    Common.ExcelRemoveSheet(workbook, worksheet, sheet);
                }

                //表格三
                sheet = null;
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("购销表（表三）");
                }
                // Table three has fixed parts and growing parts. Lists 1 and 2 fill existing rows
                // from 4 and 13 in place. Lists 3 to 6 are appended from row 16, with index_c3
                // always pointing at the next row to create.
                if (tiM_SB_NDGLYWWL003MX1.Visibility == System.Windows.Visibility.Visible)
                {
                    int index_c3 = 16;
                    // Lists 1 and 2 are cast straight from DataSource with no BES filter, so all
                    // of their entries are written. The cast needs DataSource to be a List of
                    // exactly that entity type at run time; otherwise an InvalidCastException ends
                    // the export in the catch block.
                    List<M_SB_NDGLYWWL003MX1Entity> list_c3_1 = (List<M_SB_NDGLYWWL003MX1Entity>)rdgM_SB_NDGLYWWL003MX1.DataSource;
                    List<M_SB_NDGLYWWL003MX2Entity> list_c3_2 = (List<M_SB_NDGLYWWL003MX2Entity>)rdgM_SB_NDGLYWWL003MX2.DataSource;
                    List<M_SB_NDGLYWWL003MX3Entity> list_c3_3 = rdgM_SB_NDGLYWWL003MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_NDGLYWWL003MX4Entity> list_c3_4 = rdgM_SB_NDGLYWWL003MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_NDGLYWWL003MX5Entity> list_c3_5 = rdgM_SB_NDGLYWWL003MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_NDGLYWWL003MX6Entity> list_c3_6 = rdgM_SB_NDGLYWWL003MX6.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();


                    // List 1 writes two amounts per row, JE1 to column 3 and JE2 to column 7,
                    // starting at row 4.
                    for (int i = 0; i < list_c3_1.Count; i++)
                    {
                        sheet.GetRow(i + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_1[i].JE1);
                        sheet.GetRow(i + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_1[i].JE2);
                    }
                    for (int i = 0; i < list_c3_2.Count; i++)
                    {
                        // List 2 fills rows from 13 in columns 1, 2, 5 and 6. Rows 13 to 15 lie
                        // between its start and row 16, where the appended part begins.
                        sheet.GetRow(i + 13).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_2[i].LLJGGLJE);
                        sheet.GetRow(i + 13).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_2[i].LLJGFGLJE);
                        sheet.GetRow(i + 13).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_2[i].QTMYFSGLJE);
                        sheet.GetRow(i + 13).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_2[i].QTMYFSFGLJE);
                    }
                    for (int i = 0; i < list_c3_3.Count; i++)
                    {
                        // This unqualified ExcelAddRow is a different call from
                        // Common.ExcelAddRow. In this table it is given 16 for every data row, 15
                        // for each caption row and 14 for the section title row.
                        ExcelAddRow(sheet, index_c3 + i, 16);
                        sheet.GetRow(index_c3 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_3[i].JWGLFFMC);
                        sheet.GetRow(index_c3 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_3[i].GJDQ);
                        sheet.GetRow(index_c3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_3[i].JYJE);
                        // Lists 3 and 5 write PriceFunctionValue into column 4. Lists 4 and 6
                        // write the fixed string ———— there instead. Columns 3 and 5 are not
                        // written in any of the four blocks.
                        sheet.GetRow(index_c3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_3[i].PriceFunctionValue);
                        sheet.GetRow(index_c3 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_3[i].BZ);
                    }
                    // Worked example: three list-3 entries fill rows 16 to 18, so index_c3 becomes
                    // 19. The caption row for list 4 goes at 19, and the advance below moves
                    // index_c3 to 20.
                    index_c3 = index_c3 + list_c3_3.Count;

                    // The caption row repeats the column headings for the next block, in the same
                    // columns 0, 1, 2, 4 and 6 that the data rows use.
                    ExcelAddRow(sheet, index_c3, 15);
                    sheet.GetRow(index_c3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheet.GetRow(index_c3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(index_c3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(index_c3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(index_c3).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    // Steps past the caption so that list 4 starts on the row directly below it.
                    index_c3++;

                    for (int i = 0; i < list_c3_4.Count; i++)
                    {
                        ExcelAddRow(sheet, index_c3 + i, 16);
                        sheet.GetRow(index_c3 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_4[i].FJWGLFFMC);
                        sheet.GetRow(index_c3 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_4[i].GJDQ);
                        sheet.GetRow(index_c3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_4[i].JYJE);
                        sheet.GetRow(index_c3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheet.GetRow(index_c3 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_4[i].BZ);
                    }
                    // Continuing the example, one list-4 entry sits at row 20, so index_c3 becomes
                    // 21. That is where the section title row goes.
                    index_c3 = index_c3 + list_c3_4.Count;

                    // The title row has columns 0 to 7 merged into one cell. The text is written
                    // into column 0 after the merge, which is the top-left cell of the merged area
                    // and the one that shows.
                    ExcelAddRow(sheet, index_c3, 14);
                    ExcelMergeCells(sheet, index_c3, index_c3, 0, 7);
                    sheet.GetRow(index_c3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("四、占进口采购总额10%以上的境外采购对象及其交易");

                    // A caption row follows right under the title, at index_c3+1. This is why
                    // index_c3 advances by two afterwards instead of one.
                    ExcelAddRow(sheet, index_c3 + 1, 15);
                    sheet.GetRow(index_c3 + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外关联方名称");
                    sheet.GetRow(index_c3 + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(index_c3 + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(index_c3 + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(index_c3 + 1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    // In the running example the title is at 21 and the captions at 22, so list 5
                    // begins at row 23.
                    index_c3 = index_c3 + 2;

                    for (int i = 0; i < list_c3_5.Count; i++)
                    {
                        ExcelAddRow(sheet, index_c3 + i, 16);
                        sheet.GetRow(index_c3 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_5[i].JWGLFFMC);
                        sheet.GetRow(index_c3 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_5[i].GJDQ);
                        sheet.GetRow(index_c3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_5[i].JYJE);
                        sheet.GetRow(index_c3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_5[i].PriceFunctionValue);
                        sheet.GetRow(index_c3 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_5[i].BZ);
                    }

                    // After list 5, index_c3 points at the row for the last caption block, which
                    // heads list 6.
                    index_c3 = index_c3 + list_c3_5.Count;


                    ExcelAddRow(sheet, index_c3, 15);
                    sheet.GetRow(index_c3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheet.GetRow(index_c3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(index_c3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(index_c3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(index_c3).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    // Steps past this caption so that list 6 starts right below it.
                    index_c3 = index_c3 + 1;


                    for (int i = 0; i < list_c3_6.Count; i++)
                    {
                        ExcelAddRow(sheet, index_c3 + i, 16);
                        sheet.GetRow(index_c3 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_6[i].FJWGLFFMC);
                        sheet.GetRow(index_c3 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_6[i].GJDQ);
                        sheet.GetRow(index_c3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_6[i].JYJE);
                        sheet.GetRow(index_c3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheet.GetRow(index_c3 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c3_6[i].BZ);
                    }

                    // The signature row goes directly under the last list-6 row. It is added
                    // through Common.ExcelAddRow with 1, not through the unqualified helper used
                    // for the rows above.
                    index_c3 = index_c3 + list_c3_6.Count;
                    Common.ExcelAddRow(sheet, index_c3, 1);
                    // Columns 0–1 and 3–4 are merged, so each signature label spans two columns.
                    // Each label is written into the left cell of its merge.
                    ExcelMergeCells(sheet, index_c3, index_c3, 0, 1);
                    ExcelMergeCells(sheet, index_c3, index_c3, 3, 4);
                    sheet.GetRow(index_c3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheet.GetRow(index_c3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook, worksheet, sheet);
                }

                //表格四
                sheet = null;
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("劳务表（表四）");
                }
                // Table four uses the same scheme as table three, with one fixed block and four
                // appended lists starting at row 13. Its ExcelAddRow arguments are 13 for data
                // rows, 12 for caption rows and 11 for the title row. Like table one, it has no
                // else branch, so its sheet stays in the output when the tab is hidden.
                if (tiM_SB_NDGLYWWL004MX1.Visibility == System.Windows.Visibility.Visible)
                {
                    int index_c4 = 13;

                    // List 1 is cast without a BES filter, so all of its entries are written in
                    // place from row 4, in columns 3 and 7. The other four lists drop entries in
                    // the Delete state.
                    List<M_SB_NDGLYWWL004MX1Entity> list_c4_1 = (List<M_SB_NDGLYWWL004MX1Entity>)rdgM_SB_NDGLYWWL004MX1.DataSource;
                    List<M_SB_NDGLYWWL004MX2Entity> list_c4_2 = rdgM_SB_NDGLYWWL004MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_NDGLYWWL004MX3Entity> list_c4_3 = rdgM_SB_NDGLYWWL004MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_NDGLYWWL004MX4Entity> list_c4_4 = rdgM_SB_NDGLYWWL004MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_NDGLYWWL004MX5Entity> list_c4_5 = rdgM_SB_NDGLYWWL004MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                    for (int i = 0; i < list_c4_1.Count; i++)
                    {
                        sheet.GetRow(i + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_1[i].JE1);
                        sheet.GetRow(i + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_1[i].JE2);
                    }

                    for (int i = 0; i < list_c4_2.Count; i++)
                    {
                        // Each list-2 entry gets a new row at 13+i before its cells are written.
                        // Column 4 holds PriceFunctionValue here, while lists 3 and 5 put ———— in
                        // that column.
                        ExcelAddRow(sheet, index_c4 + i, 13);
                        sheet.GetRow(index_c4 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_2[i].JWGLFFMC);
                        sheet.GetRow(index_c4 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_2[i].GJDQ);
                        sheet.GetRow(index_c4 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_2[i].JYJE);
                        sheet.GetRow(index_c4 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_2[i].PriceFunctionValue);
                        sheet.GetRow(index_c4 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_2[i].BZ);
                    }
                    // Worked example: two list-2 entries fill rows 13 and 14, so index_c4 becomes
                    // 15. The caption row for list 3 goes there, and list 3 starts at row 16.
                    index_c4 = index_c4 + list_c4_2.Count;

                    ExcelAddRow(sheet, index_c4, 12);
                    sheet.GetRow(index_c4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheet.GetRow(index_c4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(index_c4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(index_c4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(index_c4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    index_c4 = index_c4 + 1;

                    for (int i = 0; i < list_c4_3.Count; i++)
                    {
                        ExcelAddRow(sheet, index_c4 + i, 13);
                        sheet.GetRow(index_c4 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_3[i].FJWGLFFMC);
                        sheet.GetRow(index_c4 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_3[i].GJDQ);
                        sheet.GetRow(index_c4 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_3[i].JYJE);
                        sheet.GetRow(index_c4 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheet.GetRow(index_c4 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_3[i].BZ);
                    }
                    index_c4 = index_c4 + list_c4_3.Count;

                    // The section title spans merged columns 0 to 7 on row index_c4. Its caption
                    // row is at index_c4+1, which is why index_c4 advances by two afterwards.
                    ExcelAddRow(sheet, index_c4, 11);
                    ExcelMergeCells(sheet, index_c4, index_c4, 0, 7);
                    sheet.GetRow(index_c4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("三、境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易");

                    ExcelAddRow(sheet, index_c4 + 1, 12);
                    sheet.GetRow(index_c4 + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外关联方名称");
                    sheet.GetRow(index_c4 + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(index_c4 + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(index_c4 + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(index_c4 + 1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");

                    index_c4 = index_c4 + 2;

                    for (int i = 0; i < list_c4_4.Count; i++)
                    {
                        ExcelAddRow(sheet, index_c4 + i, 13);
                        sheet.GetRow(index_c4 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_4[i].JWGLFFMC);
                        sheet.GetRow(index_c4 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_4[i].GJDQ);
                        sheet.GetRow(index_c4 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_4[i].JYJE);
                        sheet.GetRow(index_c4 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_4[i].PriceFunctionValue);
                        sheet.GetRow(index_c4 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_4[i].BZ);
                    }
                    index_c4 = index_c4 + list_c4_4.Count;

                    // The last caption block heads list 5. The advance by one that follows puts
                    // the first list-5 row directly under it.
                    ExcelAddRow(sheet, index_c4, 12);
                    sheet.GetRow(index_c4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheet.GetRow(index_c4).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheet.GetRow(index_c4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheet.GetRow(index_c4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheet.GetRow(index_c4).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    index_c4 = index_c4 + 1;


                    for (int i = 0; i < list_c4_5.Count; i++)
                    {
                        ExcelAddRow(sheet, index_c4 + i, 13);
                        sheet.GetRow(index_c4 + i).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_5[i].FJWGLFFMC);
                        sheet.GetRow(index_c4 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_5[i].GJDQ);
                        sheet.GetRow(index_c4 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_5[i].JYJE);
                        sheet.GetRow(index_c4 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheet.GetRow(index_c4 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c4_5[i].BZ);
                    }
                    index_c4 = index_c4 + list_c4_5.Count;

                    // In this table the signature row merges columns 0–2 and 4–5. The labels go
                    // into columns 0 and 4, one column further right than in table three.
                    Common.ExcelAddRow(sheet, index_c4, 1);
                    ExcelMergeCells(sheet, index_c4, index_c4, 0, 2);
                    ExcelMergeCells(sheet, index_c4, index_c4, 4, 5);
                    sheet.GetRow(index_c4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheet.GetRow(index_c4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }

                //表格五
                sheet = null;
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("无形资产表（表五）");
                }
                // Table five fills existing rows only and never adds rows. Its sheet is kept even
                // when the tab is hidden.
                if (tiM_SB_NDGLYWWL005.Visibility == System.Windows.Visibility.Visible)
                {
                    List<M_SB_NDGLYWWL005Entity> list_c5 = rdgM_SB_NDGLYWWL005.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();

                    // QZ of entries 6 and 13 goes to column 2 of rows 12 and 19. These are the
                    // same rows those entries occupy in the loop below (6+6 and 6+13). Reading by
                    // position needs at least 14 entries left after the filter; with fewer,
                    // ArgumentOutOfRangeException sends control to the catch block.
                    sheet.GetRow(12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[6].QZ);
                    sheet.GetRow(19).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[13].QZ);

                    // Entry i fills row 6+i. The five SR amounts go to columns 3 to 7 and the five
                    // CR amounts to columns 8 to 12, so the row order of the list decides which
                    // template row gets which values.
                    for (int i = 0; i < list_c5.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].SRZJYJE);
                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].SRJWGLJYJE);
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].SRJWFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].SRJNGLJYJE);
                        sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].SRJNFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].CRZJYJE);
                        sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].CRJWGLJYJE);
                        sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].CRJWFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].CRJNGLJYJE);
                        sheet.GetRow(i + 6).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c5[i].CRJNFGLJYJE);
                    }
                }

                //表格六
                sheet = null;
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("固定资产表（表六）");
                }
                if (tiM_SB_NDGLYWWL006.Visibility == System.Windows.Visibility.Visible)
                {
                    // Table six uses the same scheme as table five, shifted one column left. The
                    // SR amounts go to columns 2 to 6 and the CR amounts to columns 7 to 11, from
                    // row 6, with no QZ cells and no added rows.
                    List<M_SB_NDGLYWWL006Entity> list_c6 = rdgM_SB_NDGLYWWL006.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();

                    for (int i = 0; i < list_c6.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].SRZJYJE);
                        sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].SRJWGLJYJE);
                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].SRJWFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].SRJNGLJYJE);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].SRJNFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].CRZJYJE);
                        sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].CRJWGLJYJE);
                        sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].CRJWFGLJYJE);
                        sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].CRJNGLJYJE);
                        sheet.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c6[i].CRJNFGLJYJE);
                    }
                }

                //表格七
                sheet = null;
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("融通资金表（表七）");
                }
                // Table seven takes its layout from the helper sheet sheet_2. ExcelAddRow is given
                // a row of sheet_2 instead of a number, and label text is copied from its cells.
                // index_c7 starts at 4, and every block below is placed relative to the running
                // value.
                if (tiM_SB_NDGLYWWL007MX1.Visibility == System.Windows.Visibility.Visible)
                {
                    int index_c7 = 4;

                    // Lists 1 and 3 drop entries in the Delete state. Lists 2 and 4 are cast from
                    // DataSource and written in full.
                    List<M_SB_NDGLYWWL007MX1Entity> list_c7_1 = rdgM_SB_NDGLYWWL007MX1.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_NDGLYWWL007MX2Entity> list_c7_2 = (List<M_SB_NDGLYWWL007MX2Entity>)rdgM_SB_NDGLYWWL007MX2.DataSource;
                    List<M_SB_NDGLYWWL007MX3Entity> list_c7_3 = rdgM_SB_NDGLYWWL007MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_NDGLYWWL007MX4Entity> list_c7_4 = (List<M_SB_NDGLYWWL007MX4Entity>)rdgM_SB_NDGLYWWL007MX4.DataSource;

                    // Row 1, column 4 takes the text box content with surrounding white space
                    // trimmed, written as a string.
                    sheet.GetRow(1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text.Trim());

                    for (int i = 0; i < list_c7_1.Count; i++)
                    {
                        // RZQZSJ_Q and RZQZSJ_Z are strings. Each non-empty one is parsed with
                        // Convert.ToDateTime under the current culture and reformatted as
                        // yyyy/MM/dd, where the slash stands for the culture's date separator. An
                        // empty one leaves its half blank, so a missing end date gives the start
                        // date followed by 至 and nothing after it. A value that does not parse
                        // throws FormatException, which ends the export in the catch block.
                        string Qdate = "";
                        string Hdate = "";
                        if (!string.IsNullOrEmpty(list_c7_1[i].RZQZSJ_Q))
                        {
                            Qdate = Convert.ToDateTime(list_c7_1[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                        }
                        if (!string.IsNullOrEmpty(list_c7_1[i].RZQZSJ_Z))
                        {
                            Hdate = Convert.ToDateTime(list_c7_1[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                        }
                        // Every list-1 row is created from sheet_2 row 2, so all rows of this
                        // block share that row's layout.
                        ExcelAddRow(sheet, index_c7 + i, sheet_2.GetRow(2)); //行
                        sheet.GetRow(index_c7 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].JWGLFMC);
                        sheet.GetRow(index_c7 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].GJDQ);
                        sheet.GetRow(index_c7 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].CurrencyValue);
                        sheet.GetRow(index_c7 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].RRJE);
                        sheet.GetRow(index_c7 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].RCJE);
                        sheet.GetRow(index_c7 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].LL);
                        sheet.GetRow(index_c7 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Qdate + "至" + Hdate);
                        sheet.GetRow(index_c7 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].YJLXZC);
                        sheet.GetRow(index_c7 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].YJLXSR);
                        sheet.GetRow(index_c7 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].DBFMC);
                        sheet.GetRow(index_c7 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].DBF);
                        sheet.GetRow(index_c7 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_1[i].DBFL);
                    }
                    // Column 0 is merged from row 2, above the data, down to the last list-1 row.
                    // With two entries at rows 4 and 5, the merge covers rows 2 to 5; with no
                    // entries, the range works out to rows 2 to 3.
                    ExcelMergeCells(sheet, 2, index_c7 + list_c7_1.Count - 1, 0, 0);
                    index_c7 = index_c7 + list_c7_1.Count;

                    for (int i = 0; i < list_c7_2.Count; i++)
                    {

                        // List-2 row i is created from sheet_2 row 3+i, so its first three rows
                        // take the layouts of sheet_2 rows 3, 4 and 5.
                        ExcelAddRow(sheet, index_c7 + i, sheet_2.GetRow(3 + i));
                        sheet.GetRow(index_c7 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].JWGLFMC);
                        sheet.GetRow(index_c7 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].GJDQ);
                        // Column 3 gets the fixed — — text. Column 7 takes RZQZSJ_Q as stored,
                        // without the date parsing that lists 1 and 3 apply.
                        sheet.GetRow(index_c7 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        sheet.GetRow(index_c7 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].RRJE);
                        sheet.GetRow(index_c7 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].RCJE);
                        sheet.GetRow(index_c7 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].LL);
                        sheet.GetRow(index_c7 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].RZQZSJ_Q);
                        sheet.GetRow(index_c7 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].YJLXZC);
                        sheet.GetRow(index_c7 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].YJLXSR);
                        sheet.GetRow(index_c7 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].DBFMC);
                        sheet.GetRow(index_c7 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].DBF);
                        sheet.GetRow(index_c7 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_2[i].DBFL);
                    }
                    // The layout here uses fixed offsets. Rows index_c7 and index_c7+1 share a
                    // merged column-0 label taken from sheet_2 row 3. Row index_c7+2 gets a label
                    // across columns 0–1 from sheet_2 row 5. index_c7 then advances by three,
                    // whatever list_c7_2.Count is. In the running example this block takes rows 6
                    // to 8.
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 0, 0);
                    ExcelMergeCells(sheet, index_c7 + 2, index_c7 + 2, 0, 1);
                    // NPOI's Cells list holds only the cells that exist in a row, indexed by
                    // position. Cells[0] is the first existing cell, and StringCellValue expects
                    // it to hold text.
                    sheet.GetRow(index_c7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(3).Cells[0].StringCellValue);
                    sheet.GetRow(index_c7 + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(5).Cells[0].StringCellValue);
                    index_c7 = index_c7 + 3;

                    // A caption two rows high is built from sheet_2 rows 6 and 7. In the running
                    // example it sits on rows 9 and 10.
                    ExcelAddRow(sheet, index_c7, sheet_2.GetRow(6));
                    ExcelAddRow(sheet, index_c7 + 1, sheet_2.GetRow(7));

                    // Each caption column is merged across both rows, except columns 4 and 5.
                    // There the upper row spans both columns, and the lower row keeps a separate
                    // caption for each.
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 1, 1);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 2, 2);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 3, 3);
                    ExcelMergeCells(sheet, index_c7, index_c7, 4, 5);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 6, 6);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 7, 7);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 8, 8);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 9, 9);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 10, 10);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 11, 11);
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 12, 12);

                    // The upper caption texts are copied from sheet_2 row 6. Only columns 4 and 5
                    // of the lower row take text, from sheet_2 row 7, matching the one place where
                    // the merges above leave the lower row split.
                    sheet.GetRow(index_c7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[0].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[1].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[2].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[3].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[4].StringCellValue);
                    sheet.GetRow(index_c7 + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(7).Cells[4].StringCellValue);
                    sheet.GetRow(index_c7 + 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(7).Cells[5].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[6].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[7].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[8].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[9].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[10].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[11].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(6).Cells[12].StringCellValue);

                    // Steps past both caption rows. In the running example list 3 begins at row
                    // 11.
                    index_c7 = index_c7 + 2;
                    for (int i = 0; i < list_c7_3.Count; i++)
                    {
                        string Qdate = "";
                        string Hdate = "";
                        if (!string.IsNullOrEmpty(list_c7_3[i].RZQZSJ_Q))
                        {
                            Qdate = Convert.ToDateTime(list_c7_3[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                        }
                        if (!string.IsNullOrEmpty(list_c7_3[i].RZQZSJ_Z))
                        {
                            Hdate = Convert.ToDateTime(list_c7_3[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                        }
                        // Every list-3 row is created from sheet_2 row 8. Its dates are formatted
                        // the same way as in list 1.
                        ExcelAddRow(sheet, index_c7 + i, sheet_2.GetRow(8));
                        sheet.GetRow(index_c7 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].JWGLFMC);
                        sheet.GetRow(index_c7 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].GJDQ);
                        sheet.GetRow(index_c7 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].CurrencyValue);
                        sheet.GetRow(index_c7 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].RRJE);
                        sheet.GetRow(index_c7 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].RCJE);
                        sheet.GetRow(index_c7 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].LL);
                        sheet.GetRow(index_c7 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Qdate + "至" + Hdate);
                        sheet.GetRow(index_c7 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].YJLXZC);
                        sheet.GetRow(index_c7 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].YJLXSR);
                        sheet.GetRow(index_c7 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].DBFMC);
                        sheet.GetRow(index_c7 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].DBF);
                        sheet.GetRow(index_c7 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_3[i].DBFL);
                    }
                    // The column-0 merge starts two rows above the data, at the first caption row,
                    // so both caption rows and all list-3 rows share one label cell. Worked
                    // example: captions at 9 and 10 and two entries at 11 and 12 give a merge from
                    // 9 (11−2) to 12 (11+2−1).
                    ExcelMergeCells(sheet, index_c7 - 2, index_c7 + list_c7_3.Count - 1, 0, 0);
                    index_c7 = index_c7 + list_c7_3.Count;


                    for (int i = 0; i < list_c7_4.Count; i++)
                    {

                        // List-4 row i is created from sheet_2 row 9+i. Column 3 again gets — —
                        // and column 7 the stored RZQZSJ_Q text.
                        ExcelAddRow(sheet, index_c7 + i, sheet_2.GetRow(9 + i));
                        sheet.GetRow(index_c7 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].JWGLFMC);
                        sheet.GetRow(index_c7 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].GJDQ);
                        sheet.GetRow(index_c7 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        sheet.GetRow(index_c7 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].RRJE);
                        sheet.GetRow(index_c7 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].RCJE);
                        sheet.GetRow(index_c7 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].LL);
                        sheet.GetRow(index_c7 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].RZQZSJ_Q);
                        sheet.GetRow(index_c7 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].YJLXZC);
                        sheet.GetRow(index_c7 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].YJLXSR);
                        sheet.GetRow(index_c7 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].DBFMC);
                        sheet.GetRow(index_c7 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].DBF);
                        sheet.GetRow(index_c7 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c7_4[i].DBFL);
                    }
                    // The offsets here are fixed as well. Rows index_c7 and +1 share a column-0
                    // label from sheet_2 row 9, and rows +2 and +3 each span columns 0–1, with
                    // labels from sheet_2 rows 11 and 12. The advance below is four, whatever
                    // list_c7_4.Count is.
                    ExcelMergeCells(sheet, index_c7, index_c7 + 1, 0, 0);
                    ExcelMergeCells(sheet, index_c7 + 2, index_c7 + 2, 0, 1);
                    ExcelMergeCells(sheet, index_c7 + 3, index_c7 + 3, 0, 1);
                    sheet.GetRow(index_c7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(9).Cells[0].StringCellValue);
                    sheet.GetRow(index_c7 + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(11).Cells[0].StringCellValue);
                    sheet.GetRow(index_c7 + 3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(12).Cells[0].StringCellValue);
                    index_c7 = index_c7 + 4;

                    // The closing row is created from sheet_2 row 13. Columns 0–4 and 7–9 are
                    // merged, and their texts are copied from that row's cells 0 and 7.
                    ExcelAddRow(sheet, index_c7, sheet_2.GetRow(13));

                    ExcelMergeCells(sheet, index_c7, index_c7, 0, 4);
                    ExcelMergeCells(sheet, index_c7, index_c7, 7, 9);
                    sheet.GetRow(index_c7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(13).Cells[0].StringCellValue);
                    sheet.GetRow(index_c7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sheet_2.GetRow(13).Cells[7].StringCellValue);
                }

                //表格八
                sheet = null;
                // Table eight's sheet is removed every time, with no Visibility check. sheet_2 is
                // removed in the same block. This has to stay after table seven, the only section
                // that reads sheet_2.
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("对外投资情况表（表八）");
                    Common.ExcelRemoveSheet(workbook, worksheet, sheet);
                    Common.ExcelRemoveSheet(workbook, worksheet, sheet_2);
                }

                //表格九
                sheet = null;
                if (workbook != null)
                {
                    sheet = workbook.GetSheet("对外支付款项情况表（表九）");
                }
                // Table nine fills fixed rows from 3, then appends rows from 22, followed by a
                // total row and a signature row.
                if (tiM_SB_NDGLYWWL009.Visibility == System.Windows.Visibility.Visible)
                {
                    // The first two lists are taken from DataSource with no filter or cast. Only
                    // the third drops entries whose BES is Delete.
                    List<M_SB_NDGLYWWL009Entity> list_c9 = rdgM_SB_NDGLYWWL009.DataSource;
                    List<M_SB_NDGLYWWL009HJEntity> list_c9_2 = rdgM_SB_NDGLYWWL009HJ.DataSource;
                    List<M_SB_NDGLYWWL009QZEntity> list_c9_3 = rdgM_SB_NDGLYWWL009QZ.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                    // Entry i fills row 3+i in columns 1 to 3. Column 4 gets 是 or 否 from
                    // SFXSSSXDYH, except for an entry whose XM is exactly 17.其他, whose column 4 is
                    // written empty.
                    for (int i = 0; i < list_c9.Count; i++)
                    {
                        sheet.GetRow(i + 3).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9[i].BNDXJWZFKXJE);
                        sheet.GetRow(i + 3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9[i].XJWGLQYZFKXJE);
                        sheet.GetRow(i + 3).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9[i].YKJQYSDSJE);
                        if (list_c9[i].XM == "17.其他")
                        {
                            sheet.GetRow(i + 3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        }
                        else
                        {
                            if (list_c9[i].SFXSSSXDYH)
                            {
                                sheet.GetRow(i + 3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是");
                            }
                            else
                            {
                                sheet.GetRow(i + 3).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("否");
                            }
                        }
                    }
                    for (int i = 0; i < list_c9_3.Count; i++)
                    {
                        // Appended rows start at 22, each created with 21 passed to
                        // Common.ExcelAddRow. Column 0 puts the prefix 其中： before XM.
                        Common.ExcelAddRow(sheet, i + 22, 21);
                        sheet.GetRow(i + 22).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("其中：" + list_c9_3[i].XM);
                        sheet.GetRow(i + 22).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9_3[i].BNDXJWZFKXJE);
                        sheet.GetRow(i + 22).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9_3[i].XJWGLQYZFKXJE);
                        sheet.GetRow(i + 22).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9_3[i].YKJQYSDSJE);
                        // This empty write is always replaced by 是 or 否 in the branch just below,
                        // so appended rows never keep an empty column 4.
                        sheet.GetRow(i + 22).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        if (list_c9_3[i].SFXSSSXDYH)
                        {
                            sheet.GetRow(i + 22).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是");
                        }
                        else
                        {
                            sheet.GetRow(i + 22).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("否");
                        }
                    }

                    // Worked example: two appended entries at rows 22 and 23 put the total row at
                    // 24 and the signature row at 25. With none, the two rows go at 22 and 23.
                    int index_c9 = 22 + list_c9_3.Count;
                    Common.ExcelAddRow(sheet, index_c9, 21);
                    sheet.GetRow(index_c9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合　　计");
                    // The totals are read from the first entry of list_c9_2 only, so that list
                    // must hold at least one entry. Column 4 of the total row is left empty.
                    sheet.GetRow(index_c9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9_2[0].BNDXJWZFKXJE);
                    sheet.GetRow(index_c9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9_2[0].XJWGLQYZFKXJE);
                    sheet.GetRow(index_c9).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list_c9_2[0].YKJQYSDSJE);
                    sheet.GetRow(index_c9).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");

                    index_c9++;
                    Common.ExcelAddRow(sheet, index_c9, 1);
                    // The signature row merges columns 0–1. The labels go into columns 0 and 2.
                    ExcelMergeCells(sheet, index_c9, index_c9, 0, 1);
                    sheet.GetRow(index_c9).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheet.GetRow(index_c9).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }
                else
                {
                    // With the tab hidden, table nine's sheet is removed, in the same way as
                    // tables two and three.
                    Common.ExcelRemoveSheet(workbook, worksheet, sheet);
                }

                //保存
                Common.ExcelSetSelectedSheetIndex(workbook, worksheet, 0);
                // Sheet index 0 is selected and protection is applied before Common.ExcelSave, so
                // both are set on the workbook that gets saved. Index 0 counts only the sheets
                // left after the removals above.
                Common.ExcelSetProtect(workbook, worksheet);//设置保护
                // The save is the final step and receives savePath together with the still-null
                // worksheet. Nothing after it touches the workbook.
                Common.ExcelSave(workbook, worksheet, savePath);
            }
            catch (Exception ex)
            {
                // The exception is shown to the user and not rethrown. Any work done before it
                // stays in memory only, because the save call is never reached.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
