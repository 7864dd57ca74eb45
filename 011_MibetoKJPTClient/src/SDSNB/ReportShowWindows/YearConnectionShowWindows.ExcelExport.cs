/*
 * Fills the annual related-party report template (a 97–2003 .xls workbook) with the data shown in
 * this window and saves the result to a chosen path. ExportExcel opens the template from the
 * application folder, then works through the sheets in a fixed order: the cover, tables one to
 * seven, table eight and table nine. Each table is written only when its matching tiM_SB_NDGLYWWL…
 * control is Visible. When hidden, tables two, three and nine are removed, while tables one and
 * four to seven stay as in the template; table eight and the template sheet are always removed.
 * Entries whose BES is Delete are dropped from most grids before writing, and any exception ends
 * the export with an error message box.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow, IComponentConnector
    {
        #region 导出excel  
        /// <summary>
        /// 导出excel
        /// </summary>
        private void ExportExcel(string savePath)
        {
            // All steps share one try, including saving. An exception at any sheet skips the
            // remaining sheets and also skips Common.ExcelSave, so this method writes nothing to
            // savePath after a failure.
            try
            {
                // sheettemp acts as a cursor over the sheets. It is set to null and fetched again
                // before each table, so one table's sheet is never written with the next table's
                // data.
                ISheet sheettemp = null;
                // xworkbook is never assigned in this method and stays null. It is passed next to
                // hworkbook to every Common helper that takes both workbook kinds.
                XSSFWorkbook xworkbook = null;
                HSSFWorkbook hworkbook = null;
                // BaseDirectory is concatenated directly with the relative template path, so the
                // template must sit under the ExcelTemplate folder beside the application.
                string AbsoluteUrl = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\中华人民共和国企业年度关联业务往来报告表.xls";
                // The template is opened again on every export. All edits below go to this
                // workbook object, and the final save targets savePath rather than AbsoluteUrl.
                hworkbook = Common.ExcelOpen_97_2003(AbsoluteUrl);
                //模板
                ISheet temp = hworkbook.GetSheet("（表七）构建模版");
                //封面
                sheettemp = null;
                // Each sheet lookup is guarded by this null check on the workbook; if it fails,
                // sheettemp stays null for that table.
                if (hworkbook != null)
                {
                    sheettemp = hworkbook.GetSheet("封面");
                }
                // The cover is written only when a sheet named 封面 exists. It fills fixed cells:
                // row 4 column 0, and rows 6 to 10 column 1. With
                // MissingCellPolicy.CREATE_NULL_AS_BLANK, NPOI's GetCell returns a new blank cell
                // instead of null when the cell does not exist yet, so SetCellValue always has a
                // target. The rows themselves must already exist in the template.
                if (sheettemp != null)
                {
                    // The year label wraps lbSSND's content between the literal prefix and suffix,
                    // so the cell holds the whole sentence as one string rather than a number.
                    sheettemp.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("所属年度： " + lbSSND.Content.ToString() + " 年");
                    // Rows 6 to 9 take the company fields from App.SelectedQYXX, which must
                    // already be set when exporting. Row 10 takes lbSBRQ's displayed content.
                    sheettemp.GetRow(6).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);
                    sheettemp.GetRow(7).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                    sheettemp.GetRow(8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYFRDB);
                    sheettemp.GetRow(9).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.LXDH);
                    sheettemp.GetRow(10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbSBRQ.Content.ToString());
                }


                //关联关系表（表一）
                sheettemp = null;
                if (hworkbook != null)
                {
                    // Table one has no else branch, so when its control is hidden the sheet stays
                    // in the output unchanged.
                    sheettemp = hworkbook.GetSheet("关联关系表（表一）");
                }
                if (tiM_SB_NDGLYWWL001.Visibility == Visibility.Visible)
                {
                    // Data rows of table one start at sheet row 3, zero-based as NPOI counts rows.
                    int s1 = 3;
                    // Rows marked Delete are still in the grid's DataSource but must not be
                    // exported. ToList fixes the filtered list so Count and indexing below work on
                    // the same snapshot.
                    var s1_1 = rdgM_SB_NDGLYWWL001.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int i = 0; i < s1_1.Count; i++)
                    {
                        // Row i+s1 goes through Common.ExcelAddRow before any of its cells are
                        // written. This runs for each entry, so the data grows the sheet downward
                        // rather than needing preallocated rows.
                        Common.ExcelAddRow(sheettemp, i + s1, 3);
                        sheettemp.GetRow(i + s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].GLFMC);
                        sheettemp.GetRow(i + s1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].NSRSBH);
                        sheettemp.GetRow(i + s1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].GJDQ);
                        sheettemp.GetRow(i + s1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].DZ);
                        sheettemp.GetRow(i + s1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].FDDBR);
                        sheettemp.GetRow(i + s1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].GLGXLX);
                    }
                    // s1 now points just past the last data row. For example, with two entries,
                    // rows 3 and 4 are filled, s1 becomes 5, and the signature line goes on row 5.
                    s1 = s1 + s1_1.Count;
                    Common.ExcelAddRow(sheettemp, s1, 1);
                    // The signature line puts the handler label in column 0 and the legal
                    // representative label in column 3, on the row right after the data.
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheettemp.GetRow(s1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }
                //关联交易汇总表（表二）
                sheettemp = null;
                if (hworkbook != null)
                {
                    sheettemp = hworkbook.GetSheet("关联交易汇总表（表二）");
                }
                // Table two is written in place: no rows are added. It is removed from the
                // workbook when its control is hidden.
                if (tiM_SB_NDGLYWWL002MX.Visibility == Visibility.Visible)
                {
                    // Detail rows of table two start at row 5. Row 1 holds the three option
                    // answers written first.
                    int s1 = 5;
                    // Cells 1 and 7 of row 1 combine two radio buttons' Content after the literal
                    // 是 and 否 labels into one string. Cell 4 takes a single radio button's Content
                    // through ToString.
                    sheettemp.GetRow(1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + rb_IsYQZBTQZL.Content + "否" + rb_NotYQZBTQZL.Content);
                    sheettemp.GetRow(1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rb_BNDMCZBTQZL.Content.ToString());
                    sheettemp.GetRow(1).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是" + rb_IsQDCBFTXY.Content + "否" + rb_NotQDCBFTXY.Content);
                    // Filtered like table one, but each entry i is written into existing template
                    // row i+5. The template must already hold a row for every remaining entry;
                    // Common.ExcelAddRow is not called here.
                    var s1_1 = rdgM_SB_NDGLYWWL002MX.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int i = 0; i < s1_1.Count; i++)
                    {
                        // Columns 1 to 9 receive the nine amount and ratio fields in a fixed order
                        // that must match the template's column headers.
                        sheettemp.GetRow(i + s1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JYZJE);
                        sheettemp.GetRow(i + s1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].GLJYJE);
                        sheettemp.GetRow(i + s1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].GLJYBL);
                        sheettemp.GetRow(i + s1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JWGLJYJE);
                        sheettemp.GetRow(i + s1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JWGLJYBL);
                        sheettemp.GetRow(i + s1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JWGLJYBL2);
                        sheettemp.GetRow(i + s1).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JNGLJYJE);
                        sheettemp.GetRow(i + s1).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JNGLJYBL);
                        sheettemp.GetRow(i + s1).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JNGLJYBL2);
                    }
                }
                else
                {
                    // When hidden, the sheet is removed. xworkbook is null here as everywhere in
                    // this method.
                    Common.ExcelRemoveSheet(hworkbook, xworkbook, sheettemp);
                }
                //购销表（表三）
                sheettemp = null;
                if (hworkbook != null)
                {
                    sheettemp = hworkbook.GetSheet("购销表（表三）");
                }
                // Table three has a fixed upper part filled in place, followed by a variable part
                // that grows from row 16. In the variable part, each block is a header row
                // followed by its data rows, and s1 always points at the next free row.
                if (tiM_SB_NDGLYWWL003MX1.Visibility == Visibility.Visible)
                {
                    // s1 = 16 is the first row of the first variable block, just below the fixed
                    // parts at rows 4 and 13.
                    int s1 = 16;
                    // s1_1 and s1_2 are taken without the Delete filter, because they feed fixed
                    // template rows by position.
                    var s1_1 = rdgM_SB_NDGLYWWL003MX1.DataSource;
                    var s1_2 = rdgM_SB_NDGLYWWL003MX2.DataSource;
                    var s1_3 = rdgM_SB_NDGLYWWL003MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var s1_4 = rdgM_SB_NDGLYWWL003MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var s1_5 = rdgM_SB_NDGLYWWL003MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var s1_6 = rdgM_SB_NDGLYWWL003MX6.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // Entry i of s1_1 goes to row i+4, columns 3 and 7. For example, entry 0 goes
                    // to row 4 and entry 2 to row 6.
                    for (int i = 0; i < s1_1.Count; i++)
                    {
                        sheettemp.GetRow(i + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JE1);
                        sheettemp.GetRow(i + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JE2);
                    }
                    // Entry j of s1_2 goes to row j+13, filling columns 1, 2, 5 and 6.
                    for (int j = 0; j < s1_2.Count; j++)
                    {
                        sheettemp.GetRow(j + 13).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].LLJGGLJE);
                        sheettemp.GetRow(j + 13).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].LLJGFGLJE);
                        sheettemp.GetRow(j + 13).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].QTMYFSGLJE);
                        sheettemp.GetRow(j + 13).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].QTMYFSFGLJE);
                    }
                    // The first variable block has no header written here; its data rows start
                    // directly at row 16, each prepared with ExcelAddRow and 16. Column 4 takes
                    // PriceFunctionValue.
                    for (int k = 0; k < s1_3.Count; k++)
                    {
                        ExcelAddRow(sheettemp, s1 + k, 16);
                        sheettemp.GetRow(s1 + k).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].JWGLFFMC);
                        sheettemp.GetRow(s1 + k).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].GJDQ);
                        sheettemp.GetRow(s1 + k).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].JYJE);
                        sheettemp.GetRow(s1 + k).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].PriceFunctionValue);
                        sheettemp.GetRow(s1 + k).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].BZ);
                    }
                    // Worked example: with two s1_3 entries, rows 16 and 17 are used, s1 becomes
                    // 18, and the next block's header lands on row 18.
                    s1 = s1 + s1_3.Count;
                    // This header row repeats the column captions for the next block, in columns
                    // 0, 1, 2, 4 and 6, matching the data columns written below it.
                    ExcelAddRow(sheettemp, s1, 15);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheettemp.GetRow(s1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheettemp.GetRow(s1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheettemp.GetRow(s1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheettemp.GetRow(s1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    // s1 moves past the header, so that block's data starts right below it;
                    // continuing the example, s1 = 19.
                    s1++;
                    // These entries have no pricing method, so column 4 gets the dash placeholder
                    // instead of a value.
                    for (int l = 0; l < s1_4.Count; l++)
                    {
                        ExcelAddRow(sheettemp, s1 + l, 16);
                        sheettemp.GetRow(s1 + l).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].FJWGLFFMC);
                        sheettemp.GetRow(s1 + l).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].GJDQ);
                        sheettemp.GetRow(s1 + l).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].JYJE);
                        sheettemp.GetRow(s1 + l).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheettemp.GetRow(s1 + l).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].BZ);
                    }
                    // Continuing the example with one s1_4 entry: row 19 is filled and s1 becomes
                    // 20.
                    s1 = s1 + s1_4.Count;

                    // Section four starts with a title row at s1, merged across columns 0 to 7,
                    // followed by a caption row at s1+1. s1 then jumps by 2, so with the example
                    // values data starts at row 22.
                    ExcelAddRow(sheettemp, s1, 14);
                    ExcelMergeCells(sheettemp, s1, s1, 0, 7);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("四、占进口采购总额10%以上的境外采购对象及其交易");
                    ExcelAddRow(sheettemp, s1 + 1, 15);
                    sheettemp.GetRow(s1 + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外关联方名称");
                    sheettemp.GetRow(s1 + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheettemp.GetRow(s1 + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheettemp.GetRow(s1 + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheettemp.GetRow(s1 + 1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    s1 += 2;
                    // The s1_5 entries fill rows from s1 with the same five columns as the first
                    // block, including PriceFunctionValue in column 4.
                    for (int m = 0; m < s1_5.Count; m++)
                    {
                        ExcelAddRow(sheettemp, s1 + m, 16);
                        sheettemp.GetRow(s1 + m).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[m].JWGLFFMC);
                        sheettemp.GetRow(s1 + m).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[m].GJDQ);
                        sheettemp.GetRow(s1 + m).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[m].JYJE);
                        sheettemp.GetRow(s1 + m).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[m].PriceFunctionValue);
                        sheettemp.GetRow(s1 + m).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[m].BZ);
                    }
                    // After s1_5, another caption row and the s1_6 data follow, using the same
                    // dash rule in column 4 as s1_4.
                    s1 = s1 + s1_5.Count;

                    ExcelAddRow(sheettemp, s1, 15);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheettemp.GetRow(s1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheettemp.GetRow(s1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheettemp.GetRow(s1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheettemp.GetRow(s1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    s1++;
                    for (int n = 0; n < s1_6.Count; n++)
                    {
                        ExcelAddRow(sheettemp, s1 + n, 16);
                        sheettemp.GetRow(s1 + n).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_6[n].FJWGLFFMC);
                        sheettemp.GetRow(s1 + n).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_6[n].GJDQ);
                        sheettemp.GetRow(s1 + n).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_6[n].JYJE);
                        sheettemp.GetRow(s1 + n).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheettemp.GetRow(s1 + n).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_6[n].BZ);
                    }
                    // s1 ends one row past the last s1_6 entry. The signature line goes there.
                    s1 = s1 + s1_6.Count;

                    // The signature row gets two merges, columns 0–1 and 3–4, before its labels
                    // are written into the first cell of each merge.
                    Common.ExcelAddRow(sheettemp, s1, 1);
                    ExcelMergeCells(sheettemp, s1, s1, 0, 1);
                    ExcelMergeCells(sheettemp, s1, s1, 3, 4);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheettemp.GetRow(s1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }
                else
                {
                    // A hidden table three is removed in the same way as table two.
                    Common.ExcelRemoveSheet(hworkbook, xworkbook, sheettemp);
                }
                //劳务表（表四）
                sheettemp = null;
                if (hworkbook != null)
                {
                    sheettemp = hworkbook.GetSheet("劳务表（表四）");
                }
                // Table four follows table three's layout, with two differences. Its variable part
                // starts at row 13, and it has one fixed block (rows 4 and up) instead of two. The
                // section title reads 三、 rather than 四、.
                if (tiM_SB_NDGLYWWL004MX1.Visibility == Visibility.Visible)
                {
                    // s1 = 13 is the first variable row. Each ExcelAddRow call here passes a value
                    // three lower than the matching call in table three (13, 12, 11 instead of 16,
                    // 15, 14).
                    int s1 = 13;
                    // s1_1 is unfiltered because it fills fixed rows by position: entry i goes to
                    // row i+4, columns 3 and 7.
                    var s1_1 = rdgM_SB_NDGLYWWL004MX1.DataSource;
                    var s1_2 = rdgM_SB_NDGLYWWL004MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var s1_3 = rdgM_SB_NDGLYWWL004MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var s1_4 = rdgM_SB_NDGLYWWL004MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var s1_5 = rdgM_SB_NDGLYWWL004MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int i = 0; i < s1_1.Count; i++)
                    {
                        sheettemp.GetRow(i + 4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JE1);
                        sheettemp.GetRow(i + 4).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JE2);
                    }
                    // Worked example: with three s1_2 entries, rows 13 to 15 are filled, s1
                    // becomes 16, and the caption row goes on row 16.
                    for (int k = 0; k < s1_2.Count; k++)
                    {
                        ExcelAddRow(sheettemp, s1 + k, 13);
                        sheettemp.GetRow(s1 + k).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[k].JWGLFFMC);
                        sheettemp.GetRow(s1 + k).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[k].GJDQ);
                        sheettemp.GetRow(s1 + k).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[k].JYJE);
                        sheettemp.GetRow(s1 + k).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[k].PriceFunctionValue);
                        sheettemp.GetRow(s1 + k).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[k].BZ);
                    }
                    s1 = s1 + s1_2.Count;
                    ExcelAddRow(sheettemp, s1, 12);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheettemp.GetRow(s1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheettemp.GetRow(s1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheettemp.GetRow(s1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheettemp.GetRow(s1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    s1++;
                    // As in table three, the second data block of each section writes the dash
                    // placeholder in column 4 instead of a pricing method.
                    for (int l = 0; l < s1_3.Count; l++)
                    {
                        ExcelAddRow(sheettemp, s1 + l, 13);
                        sheettemp.GetRow(s1 + l).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[l].FJWGLFFMC);
                        sheettemp.GetRow(s1 + l).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[l].GJDQ);
                        sheettemp.GetRow(s1 + l).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[l].JYJE);
                        sheettemp.GetRow(s1 + l).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheettemp.GetRow(s1 + l).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[l].BZ);
                    }
                    s1 = s1 + s1_3.Count;

                    // Title row at s1, merged across columns 0 to 7, then a caption row at s1+1.
                    // Data resumes at s1+2.
                    ExcelAddRow(sheettemp, s1, 11);
                    ExcelMergeCells(sheettemp, s1, s1, 0, 7);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("三、境外劳务支出额占劳务支出总额10%以上的境外交易对象及其交易");
                    ExcelAddRow(sheettemp, s1 + 1, 12);
                    sheettemp.GetRow(s1 + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外关联方名称");
                    sheettemp.GetRow(s1 + 1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheettemp.GetRow(s1 + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheettemp.GetRow(s1 + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheettemp.GetRow(s1 + 1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    s1 += 2;
                    for (int m = 0; m < s1_4.Count; m++)
                    {
                        ExcelAddRow(sheettemp, s1 + m, 13);
                        sheettemp.GetRow(s1 + m).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[m].JWGLFFMC);
                        sheettemp.GetRow(s1 + m).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[m].GJDQ);
                        sheettemp.GetRow(s1 + m).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[m].JYJE);
                        sheettemp.GetRow(s1 + m).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[m].PriceFunctionValue);
                        sheettemp.GetRow(s1 + m).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[m].BZ);
                    }
                    s1 = s1 + s1_4.Count;

                    ExcelAddRow(sheettemp, s1, 12);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("境外非关联方名称");
                    sheettemp.GetRow(s1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("国家(地区)");
                    sheettemp.GetRow(s1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("交易金额");
                    sheettemp.GetRow(s1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("定价方法");
                    sheettemp.GetRow(s1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("备注");
                    s1++;
                    for (int n = 0; n < s1_5.Count; n++)
                    {
                        ExcelAddRow(sheettemp, s1 + n, 13);
                        sheettemp.GetRow(s1 + n).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[n].FJWGLFFMC);
                        sheettemp.GetRow(s1 + n).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[n].GJDQ);
                        sheettemp.GetRow(s1 + n).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[n].JYJE);
                        sheettemp.GetRow(s1 + n).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("————");
                        sheettemp.GetRow(s1 + n).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_5[n].BZ);
                    }
                    // s1 ends one row past the last s1_5 entry. The signature row goes there.
                    s1 = s1 + s1_5.Count;

                    // This signature row merges columns 0–2 and 4–5, and writes the second label
                    // into column 4 rather than 3.
                    Common.ExcelAddRow(sheettemp, s1, 1);
                    ExcelMergeCells(sheettemp, s1, s1, 0, 2);
                    ExcelMergeCells(sheettemp, s1, s1, 4, 5);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheettemp.GetRow(s1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }
                //无形资产表（表五）
                sheettemp = null;
                if (hworkbook != null)
                {
                    sheettemp = hworkbook.GetSheet("无形资产表（表五）");
                }
                // Table five has no else branch, so a hidden table leaves the template sheet as it
                // is.
                if (tiM_SB_NDGLYWWL005.Visibility == Visibility.Visible)
                {
                    // Table five maps entries to rows by position: entry i goes to row i+6. The
                    // two single cells written first follow the same offset, because entry 6 goes
                    // to row 12 and entry 13 to row 19. Column 2 of those rows receives QZ.
                    var s1 = Table5Grid.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    sheettemp.GetRow(12).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[6].QZ);
                    sheettemp.GetRow(19).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[13].QZ);
                    // Columns 3 to 7 take the SR… amounts and columns 8 to 12 the CR… amounts, in
                    // the same field order.
                    for (int i = 0; i < s1.Count; i++)
                    {
                        sheettemp.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRZJYJE);
                        sheettemp.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRJWGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRJWFGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRJNGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRJNFGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRZJYJE);
                        sheettemp.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRJWGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRJWFGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRJNGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRJNFGLJYJE);
                    }
                }
                //固定资产表（表六）
                sheettemp = null;
                if (hworkbook != null)
                {
                    sheettemp = hworkbook.GetSheet("固定资产表（表六）");
                }
                // Table six writes the same ten fields as table five, also from row 6, but shifted
                // one column left (columns 2 to 11). It has no QZ cells.
                if (tiM_SB_NDGLYWWL006.Visibility == Visibility.Visible)
                {
                    var s1 = Table6Grid.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int i = 0; i < s1.Count; i++)
                    {
                        sheettemp.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRZJYJE);
                        sheettemp.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRJWGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRJWFGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRJNGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].SRJNFGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRZJYJE);
                        sheettemp.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRJWGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRJWFGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRJNGLJYJE);
                        sheettemp.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1[i].CRJNFGLJYJE);
                    }
                }
                //融通资金表（表七）
                sheettemp = null;
                if (hworkbook != null)
                {
                    sheettemp = hworkbook.GetSheet("融通资金表（表七）");
                }
                // Table seven builds most of its layout from the template sheet temp, row by row.
                // It writes two groups in sequence, s1_1 followed by s1_2, then s1_3 followed by
                // s1_4. The second group has a two-row caption of its own, and a closing row
                // follows. s1 tracks the next free row throughout.
                if (tiM_SB_NDGLYWWL007MX1.Visibility == Visibility.Visible)
                {
                    // s1 = 4 is the first data row. Column 0 of rows 2 through the last s1_1 row
                    // is merged later into one label cell.
                    int s1 = 4;
                    var s1_1 = Table7Mx1Grid.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // s1_2 and s1_4 are unfiltered, because they feed fixed, template-shaped rows.
                    var s1_2 = Table7Mx2Grid.DataSource;
                    var s1_3 = Table7Mx3Grid.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var s1_4 = Table7Mx4Grid.DataSource;
                    // Row 1, cell 4 receives EquityRatioTextBlock's trimmed text.
                    sheettemp.GetRow(1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.EquityRatioTextBlock.Text.Trim());
                    for (int i = 0; i < s1_1.Count; i++)
                    {
                        // The period column shows a start-to-end range. An empty date string
                        // leaves its side blank. Otherwise Convert.ToDateTime parses the string
                        // with the current culture, and any parse failure ends the whole export
                        // through the catch. In the yyyy/MM/dd format, the slash is .NET's culture
                        // date separator, not a fixed character.
                        string d = "";
                        string e = "";
                        if (!string.IsNullOrEmpty(s1_1[i].RZQZSJ_Q))
                        {
                            d = Convert.ToDateTime(s1_1[i].RZQZSJ_Q).ToString("yyyy/MM/dd");
                        }
                        if (!string.IsNullOrEmpty(s1_1[i].RZQZSJ_Z))
                        {
                            e = Convert.ToDateTime(s1_1[i].RZQZSJ_Z).ToString("yyyy/MM/dd");
                        }
                        // Each data row is added using row 2 of the template sheet, passed as the
                        // model row.
                        this.ExcelAddRow(sheettemp, s1 + i, temp.GetRow(2));
                        sheettemp.GetRow(s1 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].JWGLFMC);
                        sheettemp.GetRow(s1 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].GJDQ);
                        sheettemp.GetRow(s1 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].CurrencyValue);
                        sheettemp.GetRow(s1 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].RRJE);
                        sheettemp.GetRow(s1 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].RCJE);
                        sheettemp.GetRow(s1 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].LL);
                        sheettemp.GetRow(s1 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(d + "至" + e);
                        sheettemp.GetRow(s1 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].YJLXZC);
                        sheettemp.GetRow(s1 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].YJLXSR);
                        sheettemp.GetRow(s1 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].DBFMC);
                        sheettemp.GetRow(s1 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].DBF);
                        sheettemp.GetRow(s1 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].DBFL);
                    }
                    // Worked example: with three s1_1 entries, rows 4 to 6 are filled, and column
                    // 0 is merged from row 2 to row 6. Then s1 becomes 7.
                    ExcelMergeCells(sheettemp, 2, s1 + s1_1.Count - 1, 0, 0);
                    s1 += s1_1.Count;
                    for (int j = 0; j < s1_2.Count; j++)
                    {
                        // Entry j of s1_2 uses template row 3+j, so the template's rows 3 onward
                        // must cover every s1_2 entry. Column 3 gets the spaced dash placeholder,
                        // and column 7 gets RZQZSJ_Q as stored, without date parsing.
                        this.ExcelAddRow(sheettemp, s1 + j, temp.GetRow(3 + j));
                        sheettemp.GetRow(s1 + j).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].JWGLFMC);
                        sheettemp.GetRow(s1 + j).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].GJDQ);
                        sheettemp.GetRow(s1 + j).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        sheettemp.GetRow(s1 + j).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].RRJE);
                        sheettemp.GetRow(s1 + j).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].RCJE);
                        sheettemp.GetRow(s1 + j).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].LL);
                        sheettemp.GetRow(s1 + j).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].RZQZSJ_Q);
                        sheettemp.GetRow(s1 + j).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].YJLXZC);
                        sheettemp.GetRow(s1 + j).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].YJLXSR);
                        sheettemp.GetRow(s1 + j).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].DBFMC);
                        sheettemp.GetRow(s1 + j).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].DBF);
                        sheettemp.GetRow(s1 + j).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[j].DBFL);
                    }
                    // These merges and labels cover three rows from s1 whatever s1_2's count is:
                    // column 0 of rows s1 and s1+1, then columns 0–1 of row s1+2. The label texts
                    // are copied from column 0 of template rows 3 and 5.
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 0, 0);
                    ExcelMergeCells(sheettemp, s1 + 2, s1 + 2, 0, 1);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(3).Cells[0].StringCellValue);
                    sheettemp.GetRow(s1 + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(5).Cells[0].StringCellValue);
                    // Continuing the example, s1 = 10. The second group's caption takes two rows,
                    // built from template rows 6 and 7.
                    s1 += 3;
                    this.ExcelAddRow(sheettemp, s1, temp.GetRow(6));
                    this.ExcelAddRow(sheettemp, s1 + 1, temp.GetRow(7));
                    // Every caption column except 4–5 is merged vertically over both caption rows.
                    // Columns 4–5 are merged across the top row only, so the second row can carry
                    // two sub-captions.
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 1, 1);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 2, 2);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 3, 3);
                    ExcelMergeCells(sheettemp, s1, s1, 4, 5);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 6, 6);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 7, 7);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 8, 8);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 9, 9);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 10, 10);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 11, 11);
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 12, 12);
                    // Caption texts are read from the first template caption row, through
                    // Cells[n].StringCellValue. The two sub-captions come from the second template
                    // caption row and go into columns 4 and 5 of row s1+1.
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[0].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[1].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[2].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[3].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[4].StringCellValue);
                    sheettemp.GetRow(s1 + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(7).Cells[4].StringCellValue);
                    sheettemp.GetRow(s1 + 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(7).Cells[5].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[6].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[7].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[8].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[9].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[10].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[11].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(6).Cells[12].StringCellValue);
                    // Data starts below the two-row caption; in the example, s1 = 12.
                    s1 += 2;
                    for (int k = 0; k < s1_3.Count; k++)
                    {
                        string d = "";
                        string e = "";
                        if (!string.IsNullOrEmpty(s1_3[k].RZQZSJ_Q))
                        {
                            d = Convert.ToDateTime(s1_3[k].RZQZSJ_Q).ToString("yyyy/MM/dd");
                        }
                        if (!string.IsNullOrEmpty(s1_3[k].RZQZSJ_Z))
                        {
                            e = Convert.ToDateTime(s1_3[k].RZQZSJ_Z).ToString("yyyy/MM/dd");
                        }
                        // s1_3 rows are formatted from template row 8 and fill the same thirteen
                        // columns as s1_1, with the same date-range rule.
                        this.ExcelAddRow(sheettemp, s1 + k, temp.GetRow(8));
                        sheettemp.GetRow(s1 + k).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].JWGLFMC);
                        sheettemp.GetRow(s1 + k).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].GJDQ);
                        sheettemp.GetRow(s1 + k).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].CurrencyValue);
                        sheettemp.GetRow(s1 + k).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].RRJE);
                        sheettemp.GetRow(s1 + k).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].RCJE);
                        sheettemp.GetRow(s1 + k).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].LL);
                        sheettemp.GetRow(s1 + k).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(d + "至" + e);
                        sheettemp.GetRow(s1 + k).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].YJLXZC);
                        sheettemp.GetRow(s1 + k).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].YJLXSR);
                        sheettemp.GetRow(s1 + k).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].DBFMC);
                        sheettemp.GetRow(s1 + k).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].DBF);
                        sheettemp.GetRow(s1 + k).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[k].DBFL);
                    }
                    // Column 0 is merged from the first caption row (s1-2) down to the last s1_3
                    // row. For example, with two entries in rows 12 and 13, the merge spans rows
                    // 10 to 13.
                    ExcelMergeCells(sheettemp, s1 - 2, s1 + s1_3.Count - 1, 0, 0);
                    s1 += s1_3.Count;
                    for (int l = 0; l < s1_4.Count; l++)
                    {
                        // Entry l of s1_4 uses template row 9+l. Its structure mirrors s1_2:
                        // column 3 gets the dash placeholder, and column 7 gets RZQZSJ_Q as
                        // stored.
                        this.ExcelAddRow(sheettemp, s1 + l, temp.GetRow(9 + l));
                        sheettemp.GetRow(s1 + l).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].JWGLFMC);
                        sheettemp.GetRow(s1 + l).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].GJDQ);
                        sheettemp.GetRow(s1 + l).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("— —");
                        sheettemp.GetRow(s1 + l).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].RRJE);
                        sheettemp.GetRow(s1 + l).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].RCJE);
                        sheettemp.GetRow(s1 + l).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].LL);
                        sheettemp.GetRow(s1 + l).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].RZQZSJ_Q);
                        sheettemp.GetRow(s1 + l).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].YJLXZC);
                        sheettemp.GetRow(s1 + l).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].YJLXSR);
                        sheettemp.GetRow(s1 + l).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].DBFMC);
                        sheettemp.GetRow(s1 + l).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].DBF);
                        sheettemp.GetRow(s1 + l).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_4[l].DBFL);
                    }
                    // Four rows from s1 receive fixed merges and labels: column 0 over rows s1 to
                    // s1+1, then columns 0–1 on each of rows s1+2 and s1+3. The labels come from
                    // template rows 9, 11 and 12.
                    ExcelMergeCells(sheettemp, s1, s1 + 1, 0, 0);
                    ExcelMergeCells(sheettemp, s1 + 2, s1 + 2, 0, 1);
                    ExcelMergeCells(sheettemp, s1 + 3, s1 + 3, 0, 1);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(9).Cells[0].StringCellValue);
                    sheettemp.GetRow(s1 + 2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(11).Cells[0].StringCellValue);
                    sheettemp.GetRow(s1 + 3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(12).Cells[0].StringCellValue);
                    // The closing row comes from template row 13. It is merged across columns 0–4
                    // and 7–9, and its two texts are copied from that template row.
                    s1 += 4;
                    this.ExcelAddRow(sheettemp, s1, temp.GetRow(13));
                    ExcelMergeCells(sheettemp, s1, s1, 0, 4);
                    ExcelMergeCells(sheettemp, s1, s1, 7, 9);
                    sheettemp.GetRow(s1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(13).Cells[0].StringCellValue);
                    sheettemp.GetRow(s1).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(temp.GetRow(13).Cells[7].StringCellValue);
                }
                //对外投资情况表（表八）
                sheettemp = null;
                if (hworkbook != null)
                {
                    // Table eight is never exported. Its sheet and the template sheet temp are
                    // both removed here, even when table seven was hidden. Table seven reads temp,
                    // so this removal must stay after table seven's block.
                    sheettemp = hworkbook.GetSheet("对外投资情况表（表八）");
                    Common.ExcelRemoveSheet(hworkbook, xworkbook, sheettemp);
                    Common.ExcelRemoveSheet(hworkbook, xworkbook, temp);
                }
                //对外支付款项情况表（表九）
                sheettemp = null;
                if (hworkbook != null)
                {
                    sheettemp = hworkbook.GetSheet("对外支付款项情况表（表九）");
                }
                // Table nine fills fixed item rows from row 3. It then adds one row per s1_3 entry
                // from row 22, a total row and a signature row.
                if (tiM_SB_NDGLYWWL009.Visibility == Visibility.Visible)
                {
                    var s1_1 = rdgM_SB_NDGLYWWL009.DataSource;
                    var s1_2 = rdgM_SB_NDGLYWWL009HJ.DataSource;
                    var s1_3 = rdgM_SB_NDGLYWWL009QZ.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // Item i goes to row 3+i. Column 4 is left empty for the item whose XM is
                    // exactly 17.其他. For every other item, it gets 是 when SFXSSSXDYH == true, and
                    // 否 otherwise.
                    for (int i = 0; i < s1_1.Count; i++)
                    {
                        sheettemp.GetRow(3 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].BNDXJWZFKXJE);
                        sheettemp.GetRow(3 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].XJWGLQYZFKXJE);
                        sheettemp.GetRow(3 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_1[i].YKJQYSDSJE);
                        if (s1_1[i].XM == "17.其他")
                        {
                            sheettemp.GetRow(3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        }
                        else
                        {
                            if (s1_1[i].SFXSSSXDYH == true)
                            {
                                sheettemp.GetRow(3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是");
                            }
                            else
                            {
                                sheettemp.GetRow(3 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("否");
                            }
                        }
                    }
                    // Each s1_3 entry gets its own added row at 22+j. Column 0 prefixes 其中： to the
                    // entry's XM.
                    for (int j = 0; j < s1_3.Count; j++)
                    {
                        Common.ExcelAddRow(sheettemp, 22 + j, 21);
                        sheettemp.GetRow(22 + j).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("其中：" + s1_3[j].XM);
                        sheettemp.GetRow(22 + j).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[j].BNDXJWZFKXJE);
                        sheettemp.GetRow(22 + j).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[j].XJWGLQYZFKXJE);
                        sheettemp.GetRow(22 + j).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_3[j].YKJQYSDSJE);
                        sheettemp.GetRow(22 + j).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        if (s1_3[j].SFXSSSXDYH == true)
                        {
                            sheettemp.GetRow(22 + j).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是");
                        }
                        else
                        {
                            sheettemp.GetRow(22 + j).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("否");
                        }
                    }
                    // Worked example: with two s1_3 entries, rows 22 and 23 are used, the total
                    // row goes to row 24, and the signature row to row 25.
                    int k = 22 + s1_3.Count;
                    Common.ExcelAddRow(sheettemp, k, 21);
                    sheettemp.GetRow(k).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合　　计");
                    // The total row reads only the first element of s1_2, the HJ grid, and leaves
                    // column 4 empty.
                    sheettemp.GetRow(k).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[0].BNDXJWZFKXJE);
                    sheettemp.GetRow(k).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[0].XJWGLQYZFKXJE);
                    sheettemp.GetRow(k).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(s1_2[0].YKJQYSDSJE);
                    sheettemp.GetRow(k).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                    k++;
                    Common.ExcelAddRow(sheettemp, k, 1);
                    // The signature row merges columns 0–1 for the first label. The second label
                    // is written into column 2.
                    ExcelMergeCells(sheettemp, k, k, 0, 1);
                    sheettemp.GetRow(k).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("经办人（签章）：");
                    sheettemp.GetRow(k).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("法定代表人（签章）：");
                }
                else
                {
                    // A hidden table nine is removed, like tables two and three.
                    Common.ExcelRemoveSheet(hworkbook, xworkbook, sheettemp);
                }
                // Final steps, in order: select the first remaining sheet, apply protection, and
                // then save. The order means the saved file already carries the selection and the
                // protection.
                Common.ExcelSetSelectedSheetIndex(hworkbook, xworkbook, 0);
                Common.ExcelSetProtect(hworkbook, xworkbook);
                Common.ExcelSave(hworkbook, xworkbook, savePath);
            }
            catch (Exception ex)
            {
                // The exception is shown to the user and not rethrown, so callers cannot tell from
                // this method whether the export succeeded.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

            }
        }
        #endregion
    }
}
